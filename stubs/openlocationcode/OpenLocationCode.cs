// Stand-in for Google's Open Location Code library (com.google.openlocationcode.OpenLocationCode),
// written from the published specification of the code format: digits from the alphabet
// "23456789CFGHJMPQRVWX" (base 20); the first ten digits are five latitude/longitude pairs with
// place values 20, 1, 1/20, 1/400 and 1/8000 degrees; each further digit refines the area on a
// grid of 5 rows (latitude) by 4 columns (longitude), up to 15 digits; a '+' follows the eighth
// digit, and codes shorter than eight digits are padded with '0' up to it. Areas are computed
// in whole units of 1/(8000 * 5^5) degree of latitude and 1/(8000 * 4^5) degree of longitude.
using System;
using System.Text;

namespace com.google.openlocationcode
{
    public sealed class OpenLocationCode : java.lang.Object
    {
        public const char SEPARATOR = '+';
        public const char PADDING_CHARACTER = '0';
        public const int CODE_PRECISION_NORMAL = 10;
        public const int MAX_DIGIT_COUNT = 15;

        private const string Alphabet = "23456789CFGHJMPQRVWX";
        private const int SeparatorPosition = 8;
        private const int PairCodeLength = 10;
        private const int GridRows = 5;
        private const int GridColumns = 4;
        private const long PairFirstPlaceValue = 160000; // 20^4, in units of 1/8000 degree
        private const long LatGridUnits = 3125; // 5^5
        private const long LngGridUnits = 1024; // 4^5
        private const long LatUnitsPerDegree = 8000 * LatGridUnits;
        private const long LngUnitsPerDegree = 8000 * LngGridUnits;

        private readonly string code;

        // encode(latitude, longitude): the code of the given length (10 by default) for the point;
        // latitude is clipped to [-90, 90], longitude wrapped into [-180, 180).
        public static string encode(double latitude, double longitude)
        {
            return encode(latitude, longitude, CODE_PRECISION_NORMAL);
        }

        public static string encode(double latitude, double longitude, int codeLength)
        {
            if (codeLength < 2 || (codeLength < PairCodeLength && codeLength % 2 == 1))
            {
                throw new java.lang.IllegalArgumentException("Illegal code length " + codeLength);
            }
            codeLength = Math.Min(codeLength, MAX_DIGIT_COUNT);
            latitude = Math.Min(Math.Max(latitude, -90.0), 90.0);
            longitude = NormalizeLongitude(longitude);
            if (latitude == 90.0)
            {
                // A point on the pole lies on the northern edge; move it inside the top area.
                latitude -= LatitudePrecision(codeLength);
            }
            long latVal = (long)Math.Floor(Math.Round((latitude + 90.0) * LatUnitsPerDegree * 1e6) / 1e6);
            long lngVal = (long)Math.Floor(Math.Round((longitude + 180.0) * LngUnitsPerDegree * 1e6) / 1e6);
            latVal = Math.Min(Math.Max(latVal, 0), 180 * LatUnitsPerDegree - 1);
            lngVal = Math.Min(Math.Max(lngVal, 0), 360 * LngUnitsPerDegree - 1);

            char[] digits = new char[MAX_DIGIT_COUNT];
            // Grid digits, least significant last.
            for (int i = MAX_DIGIT_COUNT - 1; i >= PairCodeLength; i--)
            {
                int row = (int)(latVal % GridRows);
                int column = (int)(lngVal % GridColumns);
                digits[i] = Alphabet[row * GridColumns + column];
                latVal /= GridRows;
                lngVal /= GridColumns;
            }
            // Pair digits: latitude at even positions, longitude at odd ones.
            for (int i = PairCodeLength / 2 - 1; i >= 0; i--)
            {
                digits[2 * i] = Alphabet[(int)(latVal % 20)];
                digits[2 * i + 1] = Alphabet[(int)(lngVal % 20)];
                latVal /= 20;
                lngVal /= 20;
            }

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < SeparatorPosition; i++)
            {
                sb.Append(i < codeLength ? digits[i] : PADDING_CHARACTER);
            }
            sb.Append(SEPARATOR);
            for (int i = SeparatorPosition; i < codeLength; i++)
            {
                sb.Append(digits[i]);
            }
            return sb.ToString();
        }

        // decode(code): the area a full code stands for.
        public static DecodedArea decode(string code)
        {
            if (!isFull(code))
            {
                throw new java.lang.IllegalArgumentException("Passed Open Location Code is not a valid full code: " + code);
            }
            string clean = code.Replace(SEPARATOR.ToString(), "").Replace(PADDING_CHARACTER.ToString(), "").ToUpperInvariant();
            int length = Math.Min(clean.Length, MAX_DIGIT_COUNT);

            long latVal = 0;
            long lngVal = 0;
            long latPlace = PairFirstPlaceValue * LatGridUnits;
            long lngPlace = PairFirstPlaceValue * LngGridUnits;
            long latSize = 0;
            long lngSize = 0;
            for (int i = 0; i < Math.Min(length, PairCodeLength); i += 2)
            {
                latVal += Alphabet.IndexOf(clean[i]) * latPlace;
                latSize = latPlace;
                if (i + 1 < length)
                {
                    lngVal += Alphabet.IndexOf(clean[i + 1]) * lngPlace;
                    lngSize = lngPlace;
                }
                latPlace /= 20;
                lngPlace /= 20;
            }
            long rowPlace = LatGridUnits;
            long columnPlace = LngGridUnits;
            for (int i = PairCodeLength; i < length; i++)
            {
                rowPlace /= GridRows;
                columnPlace /= GridColumns;
                int digit = Alphabet.IndexOf(clean[i]);
                latVal += (digit / GridColumns) * rowPlace;
                lngVal += (digit % GridColumns) * columnPlace;
                latSize = rowPlace;
                lngSize = columnPlace;
            }
            // Shift to signed units first, so that each edge is one correctly rounded division.
            double south = (double)(latVal - 90 * LatUnitsPerDegree) / LatUnitsPerDegree;
            double west = (double)(lngVal - 180 * LngUnitsPerDegree) / LngUnitsPerDegree;
            double north = (double)(latVal + latSize - 90 * LatUnitsPerDegree) / LatUnitsPerDegree;
            double east = (double)(lngVal + lngSize - 180 * LngUnitsPerDegree) / LngUnitsPerDegree;
            return new DecodedArea(south, west, north, east, length);
        }

        public static bool isValidCode(string code)
        {
            if (code == null || code.Length < 2)
            {
                return false;
            }
            code = code.ToUpperInvariant();
            int separator = code.IndexOf(SEPARATOR);
            if (separator < 0 || separator != code.LastIndexOf(SEPARATOR) || separator > SeparatorPosition || separator % 2 == 1)
            {
                return false;
            }
            int padding = code.IndexOf(PADDING_CHARACTER);
            if (padding >= 0)
            {
                // Padding only in full-length prefixes, never first, an even run directly before
                // the separator, and nothing after the separator.
                if (separator < SeparatorPosition || padding == 0 || padding % 2 == 1)
                {
                    return false;
                }
                int lastPadding = code.LastIndexOf(PADDING_CHARACTER);
                if (lastPadding != separator - 1 || code.Substring(padding, lastPadding - padding + 1).Trim(PADDING_CHARACTER).Length != 0)
                {
                    return false;
                }
                if (code.Length > separator + 1)
                {
                    return false;
                }
            }
            if (code.Length - separator - 1 == 1)
            {
                return false;
            }
            for (int i = 0; i < code.Length; i++)
            {
                char c = code[i];
                if (c != SEPARATOR && c != PADDING_CHARACTER && Alphabet.IndexOf(c) < 0)
                {
                    return false;
                }
            }
            return true;
        }

        // A short code has fewer than eight digits before the separator (the rest is recovered
        // from a reference location).
        public static bool isShort(string code)
        {
            return isValidCode(code) && code.IndexOf(SEPARATOR) < SeparatorPosition;
        }

        // A full code is valid, not short, and inside the world (first latitude digit below 180
        // degrees, first longitude digit below 360).
        public static bool isFull(string code)
        {
            if (!isValidCode(code) || isShort(code))
            {
                return false;
            }
            string upper = code.ToUpperInvariant();
            if (Alphabet.IndexOf(upper[0]) * 20 >= 180)
            {
                return false;
            }
            return upper.Length < 2 || upper[1] == SEPARATOR || Alphabet.IndexOf(upper[1]) * 20 < 360;
        }

        public override string toString()
        {
            return code;
        }

        public override bool equals(object obj)
        {
            return obj is OpenLocationCode other && code == other.code;
        }

        public override int hashCode()
        {
            return code.GetHashCode();
        }

        private static double NormalizeLongitude(double longitude)
        {
            if (longitude >= -180.0 && longitude < 180.0)
            {
                return longitude;
            }
            double wrapped = ((longitude + 180.0) % 360.0 + 360.0) % 360.0 - 180.0;
            return wrapped;
        }

        // Height in degrees of the area of a code with that many digits.
        private static double LatitudePrecision(int codeLength)
        {
            if (codeLength <= PairCodeLength)
            {
                return Math.Pow(20, Math.Floor(codeLength / -2.0) + 2);
            }
            return Math.Pow(20, -3) / Math.Pow(GridRows, codeLength - PairCodeLength);
        }

        // The rectangle a code stands for (the library's CodeArea).
        public sealed class DecodedArea : java.lang.Object
        {
            private readonly double southLatitude;
            private readonly double westLongitude;
            private readonly double northLatitude;
            private readonly double eastLongitude;
            private readonly int length;

            public DecodedArea(double southLatitude, double westLongitude, double northLatitude, double eastLongitude, int length)
            {
                this.southLatitude = southLatitude;
                this.westLongitude = westLongitude;
                this.northLatitude = northLatitude;
                this.eastLongitude = eastLongitude;
                this.length = length;
            }

            // The centre, capped at the north pole and the antimeridian.
            public double getCenterLatitude() => Math.Min((southLatitude + northLatitude) / 2, 90.0);

            public double getCenterLongitude() => Math.Min((westLongitude + eastLongitude) / 2, 180.0);

            public override string toString()
            {
                return "DecodedArea[south=" + java.lang.Double.toString(southLatitude) + ", west=" + java.lang.Double.toString(westLongitude)
                    + ", north=" + java.lang.Double.toString(northLatitude) + ", east=" + java.lang.Double.toString(eastLongitude)
                    + ", length=" + length + "]";
            }
        }
    }
}
