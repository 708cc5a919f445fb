// Stand-in for java.net.URL and java.net.MalformedURLException (Java class library): a URL parsed
// from its text, with getFile (path plus query) and the other parts.
using System;

namespace java.net
{
    [Serializable]
    public sealed class URL : java.lang.Object
    {
        private readonly string text;
        private readonly string protocol;
        private readonly string host;
        private readonly int port;
        private readonly string path;
        private readonly string query;
        private readonly string @ref;

        // protocol ':' ['//' authority] path ['?' query] ['#' ref]; MalformedURLException without
        // a protocol.
        public URL(string spec)
        {
            if (spec == null) throw new MalformedURLException("null");
            string s = spec.Trim();
            int colon = s.IndexOf(':');
            // Any well-formed scheme is accepted, while Java throws MalformedURLException for a
            // protocol it has no handler for.
            if (colon <= 0 || !IsScheme(s.Substring(0, colon))) throw new MalformedURLException("no protocol: " + spec);
            protocol = s.Substring(0, colon).ToLowerInvariant();
            string rest = s.Substring(colon + 1);
            int hash = rest.IndexOf('#');
            if (hash >= 0)
            {
                @ref = rest.Substring(hash + 1);
                rest = rest.Substring(0, hash);
            }
            port = -1;
            host = "";
            if (rest.StartsWith("//"))
            {
                int end = rest.IndexOfAny(new[] { '/', '?' }, 2);
                string authority = end < 0 ? rest.Substring(2) : rest.Substring(2, end - 2);
                rest = end < 0 ? "" : rest.Substring(end);
                int at = authority.LastIndexOf('@');
                string hostPort = at >= 0 ? authority.Substring(at + 1) : authority;
                int pc = hostPort.LastIndexOf(':');
                if (pc >= 0 && hostPort.IndexOf(']') < pc)
                {
                    string p = hostPort.Substring(pc + 1);
                    hostPort = hostPort.Substring(0, pc);
                    if (p.Length > 0)
                    {
                        if (!int.TryParse(p, System.Globalization.NumberStyles.None, System.Globalization.CultureInfo.InvariantCulture, out port))
                            throw new MalformedURLException("For input string: \"" + p + "\"");
                    }
                }
                host = hostPort;
            }
            int q = rest.IndexOf('?');
            if (q >= 0)
            {
                query = rest.Substring(q + 1);
                rest = rest.Substring(0, q);
            }
            path = rest;
            text = s;
        }

        private static bool IsScheme(string s)
        {
            if (!char.IsLetter(s[0])) return false;
            foreach (char c in s)
            {
                if (!(char.IsLetterOrDigit(c) || c == '+' || c == '-' || c == '.')) return false;
            }
            return true;
        }

        // The path followed by '?' and the query when there is one.
        public string getFile()
        {
            return query == null ? path : path + "?" + query;
        }

        public override string toString() { return text; }
        /// <summary>
        /// Java compares the parsed parts and may resolve hosts to addresses; this compares the
        /// trimmed text only.
        /// </summary>
        public override bool equals(object obj) { return obj is URL u && u.text == text; }
        public override int hashCode() { return java.lang.String.instancehelper_hashCode(text); }
    }

    public class MalformedURLException : java.io.IOException
    {
        public MalformedURLException() { }
        public MalformedURLException(string msg) : base(msg) { }
    }
}
