// Stand-in for the units-of-measurement API (JSR 363/385: javax.measure, javax.measure.format,
// javax.measure.quantity): Quantity (a number with a unit, convertible to another unit of the
// same dimension), Unit, UnitConverter, QuantityFormat and the measurement exceptions. The
// implementations are the tec.units.ri stand-ins in this folder.
using System;

namespace javax.measure
{
    public interface Quantity
    {
        java.lang.Number getValue();

        Unit getUnit();

        // to(unit): the same amount expressed in another unit of the same dimension
        // (javax.measure.UnconvertibleException otherwise).
        Quantity to(Unit unit);

        Quantity add(Quantity addend);

        Quantity subtract(Quantity subtrahend);

        Quantity multiply(java.lang.Number multiplier);

        Quantity multiply(Quantity multiplier);

        Quantity divide(java.lang.Number divisor);

        Quantity divide(Quantity divisor);

        Quantity inverse();

        Quantity asType(java.lang.Class type);
    }

    public interface Unit
    {
        string getSymbol();

        string getName();

        Unit getSystemUnit();

        bool isCompatible(Unit that);

        UnitConverter getConverterTo(Unit that);

        UnitConverter getConverterToAny(Unit that);

        Unit asType(java.lang.Class type);

        Unit multiply(double factor);

        Unit multiply(Unit that);

        Unit divide(double divisor);

        Unit divide(Unit that);

        Unit inverse();

        Unit pow(int n);
    }

    public interface UnitConverter
    {
        double convert(double value);

        java.lang.Number convert(java.lang.Number value);

        bool isIdentity();

        bool isLinear();

        UnitConverter inverse();

        UnitConverter concatenate(UnitConverter converter);
    }

    [Serializable]
    public class MeasurementException : java.lang.RuntimeException
    {
        public MeasurementException()
        {
        }

        public MeasurementException(string message) : base(message)
        {
        }

        public MeasurementException(string message, Exception cause) : base(message, cause)
        {
        }
    }

    // Thrown when a quantity or unit is converted to a unit of another dimension.
    [Serializable]
    public class UnconvertibleException : MeasurementException
    {
        public UnconvertibleException(string message) : base(message)
        {
        }
    }

    [Serializable]
    public class IncommensurableException : MeasurementException
    {
        public IncommensurableException(string message) : base(message)
        {
        }
    }
}

namespace javax.measure.format
{
    // QuantityFormat: writes a quantity as text and reads it back.
    public interface QuantityFormat
    {
        string format(javax.measure.Quantity quantity);

        javax.measure.Quantity parse(java.lang.CharSequence text);
    }

    [Serializable]
    public class MeasurementParseException : javax.measure.MeasurementException
    {
        private readonly string parsedText;
        private readonly int position;

        public MeasurementParseException(string message, java.lang.CharSequence parsedData, int position) : base(message)
        {
            parsedText = parsedData.IsNull ? null : parsedData.toString();
            this.position = position;
        }

        public MeasurementParseException(string message) : base(message)
        {
        }

        public MeasurementParseException(Exception cause) : base(cause.Message, cause)
        {
        }

        public virtual string getParsedString()
        {
            return parsedText;
        }

        public virtual int getPosition()
        {
            return position;
        }
    }

    [Serializable]
    public class ParserException : MeasurementParseException
    {
        public ParserException(string message, java.lang.CharSequence parsedData, int position) : base(message, parsedData, position)
        {
        }
    }
}

namespace javax.measure.quantity
{
    // Marker interfaces naming what a quantity measures (the project writes them in IKVM
    // signatures such as Quantity<Length>).
    public interface Length : javax.measure.Quantity
    {
    }

    public interface Mass : javax.measure.Quantity
    {
    }

    public interface Time : javax.measure.Quantity
    {
    }

    public interface Speed : javax.measure.Quantity
    {
    }

    public interface Area : javax.measure.Quantity
    {
    }

    public interface Volume : javax.measure.Quantity
    {
    }

    public interface Dimensionless : javax.measure.Quantity
    {
    }
}
