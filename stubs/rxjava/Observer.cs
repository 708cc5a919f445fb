// Stand-in for io.reactivex.rxjava3.core.Observer and ObservableSource (RxJava 3): the push
// protocol onSubscribe, onNext*, then at most one of onError / onComplete.
using System;

namespace io.reactivex.rxjava3.core
{
    public interface Observer
    {
        void onSubscribe(io.reactivex.rxjava3.disposables.Disposable d);

        void onNext(object t);

        void onError(Exception e);

        void onComplete();
    }

    public interface ObservableSource
    {
        void subscribe(Observer observer);
    }
}
