using System;
using System.Collections.Generic;

namespace com.draravan.jopt.framework.Licensing
{
    public sealed class KeyGenerator : java.lang.Object
    {
        private const long Seed = 56461687461L;
        private const long Salt = 128093L;
        private static readonly java.util.Map Substitutions;

        public static void Touch()
        {
        }

        protected internal static string ApplySubstitutions(string json)
        {
            java.util.Set h = Substitutions.entrySet();
            string k = json;
            java.util.Iterator i = h.iterator();
            while (i.hasNext())
            {
                java.util.Map.Entry j = (java.util.Map.Entry)i.next();
                k = java.lang.String.instancehelper_replaceAll(k, DecodeText((string)j.getKey()), DecodeText((string)j.getValue()));
            }
            return k;
        }

        protected internal static string RevertSubstitutions(string json)
        {
            java.util.Set h = Substitutions.entrySet();
            string k = json;
            java.util.Iterator i = h.iterator();
            while (i.hasNext())
            {
                java.util.Map.Entry j = (java.util.Map.Entry)i.next();
                k = java.lang.String.instancehelper_replaceAll(k, DecodeText((string)j.getValue()), DecodeText((string)j.getKey()));
            }
            return k;
        }

        public static string ShuffleEncode(string value)
        {
            java.util.List h;
            java.util.Collections.shuffle(h = java.util.Arrays.asList((object[])java.lang.String.instancehelper_split(value, "")), new java.util.Random(56461687461L));
            java.util.stream.Stream m = ((java.util.Collection)h).stream();
            object i = "";
            java.lang.CharSequence j = java.lang.CharSequence.Cast(i);
            byte[] k = java.lang.String.instancehelper_getBytes((string)m.collect(java.util.stream.Collectors.joining(j)));
            return java.util.Base64.getEncoder().encodeToString(k);
        }

        private static void UnshuffleList(java.util.List list, java.util.Random rnd)
        {
            int[] h = new int[list.size()];
            int i = h.Length;
            for (; i > 0; i--) h[i - 1] = rnd.nextInt(i);
            i = 0;
            for (; i < h.Length; i++)
            {
                java.util.Collections.swap(list, i, h[i]);
            }
        }

        protected internal static string DecodeText(string value)
        {
            byte[] h = java.util.Base64.getDecoder().decode(value);
            return Unshuffle(java.lang.String.newhelper(h), 56461687461L);
        }

        private static string Unshuffle(string value, long seed)
        {
            java.util.List h = java.util.Arrays.asList((object[])java.lang.String.instancehelper_split(value, ""));
            UnshuffleList(h, new java.util.Random(56461687461L));
            java.util.stream.Stream l = ((java.util.Collection)h).stream();
            object i = "";
            java.lang.CharSequence j = java.lang.CharSequence.Cast(i);
            return (string)l.collect(java.util.stream.Collectors.joining(j));
        }

        private static java.math.BigInteger ToNumber(string arg)
        {
            return new java.math.BigInteger(1, java.lang.String.instancehelper_getBytes(arg, DecodeText("VDhVLUY=")));
        }

        static KeyGenerator()
        {
            Substitutions = com.google.common.collect.ImmutableMap.of((object)"b2lzZW5Wcg==", (object)"bGFkYWZHbg==", (object)"dGFlRA==", (object)"R3VvbWxs", (object)"bnRzZWxtZUU=", (object)"cm9ncm5BYQ==", (object)"UGFpcmxs", (object)"bG5HaW8=");
        }

        private KeyGenerator()
        {
        }

        protected internal static java.util.Optional GenerateKey(JOptJsonLicense lic)
        {
            JOptJsonLicense q = lic.WithExtra(java.util.Optional.empty());
            lic = q;
            if (q.Modules().isEmpty() || java.lang.String.instancehelper_isEmpty(lic.Identifier()) || java.lang.String.instancehelper_isEmpty(lic.Version()))
            {
                return java.util.Optional.empty();
            }
            com.google.common.hash.HashFunction r = com.google.common.hash.Hashing.sha256();
            string s = new java.lang.StringBuilder(java.lang.String.valueOf((object)lic.Identifier())).append(lic.Version()).append(lic.Contact()).toString();
            java.nio.charset.Charset h = java.nio.charset.StandardCharsets.UTF_8;
            object i = s;
            java.lang.CharSequence j = java.lang.CharSequence.Cast(i);
            string k = r.hashString(j, h).toString();
            string l = lic.WithKey(k).ToJson();
            java.math.BigInteger m = ToNumber(k);
            java.math.BigInteger n = ToNumber(lic.Identifier());
            java.math.BigInteger o = ToNumber("128093");
            k = new java.lang.StringBuilder(java.lang.String.valueOf((object)l)).append((object)m.multiply(n.add(o))).toString();
            com.google.common.hash.HashFunction u = com.google.common.hash.Hashing.sha256();
            string v = k;
            h = java.nio.charset.StandardCharsets.UTF_8;
            i = v;
            j = java.lang.CharSequence.Cast(i);
            if (java.lang.String.instancehelper_isEmpty(k = u.hashString(j, h).toString()))
            {
                return java.util.Optional.empty();
            }
            if (java.lang.String.instancehelper_length(k) <= 63)
            {
                return java.util.Optional.empty();
            }
            k = java.lang.String.instancehelper_substring(k, 11, 61);
            string x = lic.Identifier();
            string y = " ";
            i = "";
            object p = y;
            java.lang.CharSequence z = java.lang.CharSequence.Cast(p);
            p = i;
            j = java.lang.CharSequence.Cast(p);
            return java.util.Optional.of((object)new java.lang.StringBuilder(java.lang.String.valueOf((object)java.lang.String.instancehelper_replace(x, z, j))).append(k).toString());
        }

        private static string Shuffle(string value, long seed)
        {
            java.util.List h;
            java.util.Collections.shuffle(h = java.util.Arrays.asList((object[])java.lang.String.instancehelper_split(value, "")), new java.util.Random(56461687461L));
            java.util.stream.Stream l = ((java.util.Collection)h).stream();
            object i = "";
            java.lang.CharSequence j = java.lang.CharSequence.Cast(i);
            return (string)l.collect(java.util.stream.Collectors.joining(j));
        }
    }
}
