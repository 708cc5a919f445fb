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
    }

    public interface Unit
    {
        string getSymbol();

        UnitConverter getConverterTo(Unit that);

        Unit divide(Unit that);
    }

    public interface UnitConverter
    {
        double convert(double value);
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
    }

    // Thrown when a quantity or unit is converted to a unit of another dimension.
    [Serializable]
    public class UnconvertibleException : MeasurementException
    {
        public UnconvertibleException(string message) : base(message)
        {
        }
    }
}

namespace javax.measure.format
{
    // QuantityFormat: writes a quantity as text and reads it back.
    public interface QuantityFormat
    {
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
    }
}

namespace javax.measure.quantity
{
    // Namespace the code imports (using javax.measure.quantity); it names none of its types.
    internal static class NamespaceMarker
    {
    }
}
