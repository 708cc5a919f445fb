/*
 * Pairs an ErrorCode with the exception that caused it and exposes the code through both
 * IErrorEvent and IInfoEvent. The explicit IInfoEvent.getCode goes through getInfoCode, which
 * returns getCode(), so a subclass override of getCode shows up under both interfaces. toString
 * prints both parts as ErrorEvent(code, cause).
 */
using com.draravan.jopt.framework.codedefinition;
using java.lang;
using java.lang.@annotation;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;




namespace com.draravan.jopt.framework.codedefinition
{
  public class ErrorEvent : java.lang.Object, IErrorEvent, IInfoEvent
  {
    private ErrorCode code;
    private System.Exception cause;

    public virtual ErrorCode getCode()
    {
        return code;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public ErrorEvent(ErrorCode code, System.Exception cause)
    {
      this.code = code;
      this.cause = cause;
    }

    public virtual System.Exception getCause()
    {
        return cause;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string toString()
    {
      return java.lang.String.format("ErrorEvent(%s, %s)", new object[] { code, cause });
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual IInfoCode getInfoCode()
    {
      return this.getCode();
    }

    IInfoCode IInfoEvent.getCode()
    {
      return this.getInfoCode();
    }
  }

} // namespace
