// Stand-in for the reference implementation's quantities and format (tec.units.ri.quantity
// Quantities / NumberQuantity, tec.units.ri.format.QuantityFormat): a quantity is a java.lang.Number with a unit;
// converting multiplies by the exact unit factor and gives a Double. The text form is the
// number's Java text, one space, the unit symbol ("5 km", "1000 m", "2.5 m/s"), and parse reads
// that form back (a number without '.' or exponent becomes an Integer or Long, as written).
using System;
using System.Collections.Generic;
using System.Globalization;
using javax.measure;
using tec.units.ri.unit;

namespace tec.units.ri.quantity
{
    public sealed class Quantities
    {
        private Quantities()
        {
        }

        public static Quantity getQuantity(java.lang.Number value, Unit unit)
        {
            if (value == null || unit == null)
            {
                throw new java.lang.NullPointerException();
            }
            return new NumberQuantity(value, unit);
        }
    }

    [Serializable]
    public class NumberQuantity : java.lang.Object, Quantity, java.lang.Comparable
    {
        private readonly java.lang.Number value;
        private readonly Unit unit;

        public NumberQuantity(java.lang.Number value, Unit unit)
        {
            this.value = value;
            this.unit = unit;
        }

        public java.lang.Number getValue()
        {
            return value;
        }

        public Unit getUnit()
        {
            return unit;
        }

        public Quantity to(Unit target)
        {
            if (target == null)
            {
                throw new java.lang.NullPointerException();
            }
            if (java.lang.Object.instancehelper_equals(unit, target))
            {
                return target == unit ? this : new NumberQuantity(value, target);
            }
            double converted = unit.getConverterTo(target).convert(value.doubleValue());
            return new NumberQuantity(java.lang.Double.valueOf(converted), target);
        }

        public Quantity add(Quantity addend)
        {
            return new NumberQuantity(java.lang.Double.valueOf(value.doubleValue() + In(addend)), unit);
        }

        // Compares the amounts after converting the other quantity to this one's unit.
        public int compareTo(object other)
        {
            return java.lang.Double.compare(value.doubleValue(), In((Quantity)other));
        }

        private double In(Quantity other)
        {
            return other.to(unit).getValue().doubleValue();
        }

        // Equal to a quantity with the same unit and the same numeric value.
        public override bool equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            return obj is Quantity q && java.lang.Object.instancehelper_equals(unit, q.getUnit())
                && java.lang.Double.compare(value.doubleValue(), q.getValue().doubleValue()) == 0;
        }

        public override int hashCode()
        {
            return unchecked(java.lang.Object.instancehelper_hashCode(unit) * 31 + java.lang.Double.hashCode(value.doubleValue()));
        }

        public override string toString()
        {
            return tec.units.ri.format.QuantityFormat.getInstance().format(this);
        }
    }
}

namespace tec.units.ri.format
{
    public abstract class QuantityFormat : java.lang.Object, javax.measure.format.QuantityFormat
    {
        private static readonly QuantityFormat Default = new NumberSpaceQuantityFormat();

        protected QuantityFormat()
        {
        }

        public static QuantityFormat getInstance()
        {
            return Default;
        }

        public abstract string format(Quantity quantity);

        public abstract Quantity parse(java.lang.CharSequence text);

        // parse(text) for a text passed as a plain object (a .NET string or a CharSequence).
        public virtual Quantity parse(object text)
        {
            return parse(java.lang.CharSequence.Cast(text));
        }

        public virtual Quantity parse(string text)
        {
            return parse(java.lang.CharSequence.Cast(text));
        }
    }

    // "<number> <unit symbol>".
    [Serializable]
    internal sealed class NumberSpaceQuantityFormat : QuantityFormat
    {
        public override string format(Quantity quantity)
        {
            if (quantity == null)
            {
                throw new java.lang.NullPointerException();
            }
            string number = java.lang.Object.instancehelper_toString(quantity.getValue());
            string symbol = quantity.getUnit().getSymbol();
            return string.IsNullOrEmpty(symbol) ? number : number + " " + symbol;
        }

        public override Quantity parse(java.lang.CharSequence text)
        {
            if (text.IsNull)
            {
                throw new java.lang.NullPointerException();
            }
            string s = text.toString().Trim();
            int space = s.IndexOf(' ');
            string numberText = space < 0 ? s : s.Substring(0, space);
            string unitText = space < 0 ? "" : s.Substring(space + 1).Trim();
            java.lang.Number number = ParseNumber(numberText, text);
            Unit unit = unitText.Length == 0 ? Units.ONE : UnitSymbols.Parse(unitText, text, space + 1);
            return tec.units.ri.quantity.Quantities.getQuantity(number, unit);
        }

        private static java.lang.Number ParseNumber(string numberText, java.lang.CharSequence text)
        {
            if (numberText.IndexOfAny(new[] { '.', 'e', 'E' }) < 0)
            {
                long l;
                if (long.TryParse(numberText, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out l))
                {
                    if (l >= int.MinValue && l <= int.MaxValue)
                    {
                        return java.lang.Integer.valueOf((int)l);
                    }
                    return java.lang.Long.valueOf(l);
                }
            }
            double d;
            if (double.TryParse(numberText, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
            {
                return java.lang.Double.valueOf(d);
            }
            throw new javax.measure.format.MeasurementParseException("Cannot parse number '" + numberText + "'", text, 0);
        }
    }

    // Unit symbols: the named units, metric prefixes on m, g, s and l, and "a/b" quotients.
    internal static class UnitSymbols
    {
        private static Dictionary<string, Unit> table;

        internal static Unit Parse(string symbol, java.lang.CharSequence text, int position)
        {
            Unit unit = Lookup(symbol);
            if (unit == null)
            {
                int slash = symbol.IndexOf('/');
                if (slash > 0)
                {
                    Unit a = Lookup(symbol.Substring(0, slash));
                    Unit b = Lookup(symbol.Substring(slash + 1));
                    if (a != null && b != null)
                    {
                        unit = a.divide(b);
                    }
                }
            }
            if (unit == null)
            {
                throw new javax.measure.format.MeasurementParseException("Unknown unit symbol '" + symbol + "'", text, position);
            }
            return unit;
        }

        private static Unit Lookup(string symbol)
        {
            Dictionary<string, Unit> t = table;
            if (t == null)
            {
                t = new Dictionary<string, Unit>(StringComparer.Ordinal);
                foreach (Unit u in Units.Prefixable)
                {
                    foreach ((string p, int e) in MetricPrefix.All)
                    {
                        t[p + u.getSymbol()] = MetricPrefix.Prefix(u, p, e);
                    }
                    t["u" + u.getSymbol()] = MetricPrefix.Prefix(u, "µ", -6);
                }
                foreach (Unit u in Units.Named)
                {
                    t[u.getSymbol()] = u;
                }
                t["m2"] = Units.SQUARE_METRE;
                t["m3"] = Units.CUBIC_METRE;
                t["L"] = Units.LITRE;
                t["one"] = Units.ONE;
                table = t;
            }
            Unit found;
            return t.TryGetValue(symbol, out found) ? found : null;
        }
    }
}

namespace tec.uom.se.format
{
    // Namespace the code imports (using tec.uom.se.format); it names none of its types.
    internal static class NamespaceMarker
    {
    }
}
