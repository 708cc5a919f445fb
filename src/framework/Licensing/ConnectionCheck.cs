/*
 * Checks a license JSON for an optimization and streams the outcome as status messages. Validate
 * parses the text, using an embedded encoded default when none is given, and IsLicenseValid then
 * checks the key and asks each license module's dispatcher for a CheckResult. Results whose status
 * is not 1 go to the optimization's status streamer. The check passes only if the key matches and
 * no result has status 3 or 4. Nested classes adapt the private static tests to the
 * java.util.function interfaces that the streams need, and instances only carry a DateDef and a
 * list given at construction.
 */
using java.util;
using java.util.function;
using java.util.stream;

namespace com.draravan.jopt.framework.Licensing
{
    public class ConnectionCheck
    {
        /// <summary>
        /// Fallback license text in encoded form, passed through KeyGenerator.DecodeText only when
        /// Validate receives a null or empty json.
        /// </summary>
        private const string EncodedData = "ZXJlbyIibzE3ZjRzcHNjbGYuYmtyOHNwImVsbTA5OSJuImE6c2EgYWVJZG9uaXIiQ291dTpsMGNkZWVtdWYgNTNlLGQub21lbkMgdG84MmQ1MkIxb2VkbWVpIGkiOTQ5YzdmZSJzZTBjODRlZGRpOSA6Ny5zZDpuZWZQIGkwdHBycjIsLVVudG8tSXsiOXRjWzBpdnsgaWUiOnltdDh3bX0gdi0ibiIgaXMzS25vbyJud3YiIiJVciI4bE0sZSBlZjp9dXAwIjUib3ZtXVYiImlMaXRpdSIxdHQ6ZGgieHR3Y2k6UCxsInk4YWU3YToibGlhInUgZTEgb3QiZSxhYTEsImNvb0xseDk1d2FFQmMxdG5uZGI=";

        private readonly com.draravan.jopt.member.unit.nodeedge.time.DateDef dateDef;

        private readonly List connectionData;

        /// <summary>
        /// Entry point returning true when the optimization may proceed; every false path except
        /// the null check first streams a status of code 4.
        /// </summary>
        public static bool Validate(com.draravan.jopt.framework.body.IOptimization opti, string json)
        {
            if (opti == null)
            {
                return false;
            }
            // With no algorithms configured nothing is checked, so this returns true before any
            // parsing or key work.
            if (opti.getOptimizationScheme().getOptimizationAlgorithms().isEmpty())
            {
                return true;
            }
            if (string.IsNullOrEmpty(json))
            {
                json = KeyGenerator.DecodeText(EncodedData);
            }
            JOptJsonLicense lic;
            try
            {
                lic = LicenseBase.FromJson(json);
            }
            catch (com.fasterxml.jackson.core.JsonProcessingException)
            {
                // A parse failure is turned into a single code 4 status and reported the same way
                // as a key mismatch, so callers see one failure path.
                List statuses = new ArrayList();
                statuses.add(new CheckResult(Optional.of("VWtycmVydyBub29ubg=="), 4));
                ReportStatuses(opti, statuses);
                return false;
            }
            return IsLicenseValid(opti, lic);
        }

        /// <summary>
        /// Builds a key from the license contents and compares it with the license's Title; an
        /// absent key, a JSON or encoding exception, or a mismatch all give false rather than
        /// throwing.
        /// </summary>
        private static bool HasValidKey(JOptJsonLicense lic)
        {
            try
            {
                Optional key = KeyGenerator.GenerateKey(lic);
                if (key.isPresent())
                {
                    return ((string)key.get()).Equals(lic.Title());
                }
            }
            catch (com.fasterxml.jackson.core.JsonProcessingException)
            {
            }
            catch (java.io.UnsupportedEncodingException)
            {
            }
            return false;
        }

        /// <summary>
        /// Status 1 is the only code that is not streamed; any other code, including warnings, is
        /// reported.
        /// </summary>
        private static bool IsReportable(CheckResult status)
        {
            if (status.GetStatus() != 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes the status's ToString text at StatusInfo level, whatever the status code is.
        /// </summary>
        private static void ReportStatus(com.draravan.jopt.framework.body.IOptimization opti, CheckResult status)
        {
            opti.getOptimizationSetup().getPropertyProvider().getStatusStreamer().stream(com.draravan.jopt.framework.codedefinition.StatusCode.StatusInfo, status.ToString());
        }

        /// <summary>
        /// Lets the module's dispatcher produce its own CheckResult for this optimization;
        /// BuildStatus does exactly the same and feeds the second pass in CollectStatuses.
        /// </summary>
        private static CheckResult ResolveStatus(com.draravan.jopt.framework.body.IOptimization opti, IDispatcher dispatcher)
        {
            return dispatcher.Route(opti);
        }

        private static void ReportStatuses(com.draravan.jopt.framework.body.IOptimization opti, List statuses)
        {
            // Reporting is filtered through IsReportable, so a list holding only status 1 results
            // streams nothing.
            statuses.stream().filter(new FailureFilter()).forEach(new StatusReporter(opti));
        }

        private static bool IsDockerLine(string line)
        {
            return line.Contains("/docker");
        }

        /// <summary>
        /// An empty list counts as passed; otherwise every entry must avoid codes 3 and 4, so [2,
        /// 1] passes while [2, 3] fails.
        /// </summary>
        private static bool AllPassed(List statuses)
        {
            if (statuses.isEmpty())
            {
                return true;
            }
            if (statuses.stream().allMatch(new NonBlockingCheck()))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Exact complement of IsBlocking: codes 3 and 4 are blocking and every other code,
        /// including 2, is not.
        /// </summary>
        private static bool IsNonBlocking(CheckResult status)
        {
            if (status.GetStatus() != 4 && status.GetStatus() != 3)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The license is streamed before any key or module check, so its text appears even when
        /// validation later fails.
        /// </summary>
        private static void ReportLicense(com.draravan.jopt.framework.body.IOptimization opti, JOptJsonLicense lic)
        {
            opti.getOptimizationSetup().getPropertyProvider().getStatusStreamer().stream(com.draravan.jopt.framework.codedefinition.StatusCode.StatusInfo, ((LicenseBase)lic).ToString());
        }

        private static CheckResult BuildStatus(com.draravan.jopt.framework.body.IOptimization opti, IDispatcher dispatcher)
        {
            return dispatcher.Route(opti);
        }

        /// <summary>
        /// Reads the cgroup file of process 1 and returns true if any line contains "/docker"; when
        /// the file cannot be opened, as on systems without /proc, the IOException yields false.
        /// </summary>
        private static bool IsRunningInDocker()
        {
            try
            {
                Stream lines = java.nio.file.Files.lines(java.nio.file.Paths.get("/proc/1/cgroup", new string[0]));
                try
                {
                    return lines.anyMatch(new DockerPathFilter());
                }
                finally
                {
                    // The line stream holds an open file handle, so it is closed in finally
                    // whether or not a match was found.
                    if (lines != null)
                    {
                        ((BaseStream)lines).close();
                    }
                }
            }
            catch (java.io.IOException)
            {
                return false;
            }
        }

        private static bool IsBlocking(CheckResult status)
        {
            if (status.GetStatus() != 4 && status.GetStatus() != 3)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only code 2 is kept by WarningFilter, so codes 1, 3, 4 and any others are dropped in the
        /// non-blocking pass.
        /// </summary>
        private static bool IsWarning(CheckResult status)
        {
            if (status.GetStatus() == 2)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Two passes over the modules. First each module is routed until one blocking result is
        /// found, since findAny stops early. If none is found, every module is routed again and
        /// only code 2 results are kept, so Route runs twice per module on that path.
        /// </summary>
        private static List CollectStatuses(com.draravan.jopt.framework.body.IOptimization opti, JOptJsonLicense lic)
        {
            Optional blocking = lic.Modules().stream().map(new StatusResolver(opti)).filter(new BlockingFilter()).findAny();
            List statuses = new ArrayList();
            if (blocking.isPresent())
            {
                try
                {
                    // Waits two seconds before returning a blocking result; if interrupted, the
                    // thread's interrupt flag is set again so callers can still see it.
                    java.util.concurrent.TimeUnit.SECONDS.sleep(2L);
                }
                catch (java.lang.InterruptedException)
                {
                    java.lang.Thread.currentThread().interrupt();
                }
                // On the blocking path the returned list holds just that one result, and any
                // warnings from other modules are not collected.
                statuses.add(0, (CheckResult)blocking.get());
                return statuses;
            }
            return (List)lic.Modules().stream().map(new StatusBuilder(opti)).filter(new WarningFilter()).collect(Collectors.toList());
        }

        private ConnectionCheck()
        {
        }

        /// <summary>
        /// Order matters: the license is reported first, then the key is checked, and only a
        /// matching key leads to module dispatch. Each path reports its statuses before returning,
        /// and the final answer comes from AllPassed over the same list.
        /// </summary>
        private static bool IsLicenseValid(com.draravan.jopt.framework.body.IOptimization opti, JOptJsonLicense lic)
        {
            if (opti == null || lic == null)
            {
                return false;
            }
            ReportLicense(opti, lic);
            List statuses = new ArrayList();
            if (!HasValidKey(lic))
            {
                statuses.add(new CheckResult(Optional.of("VWtycmVydyBub29ubg=="), 4));
                ReportStatuses(opti, statuses);
                return false;
            }
            statuses.addAll(CollectStatuses(opti, lic));
            ReportStatuses(opti, statuses);
            return AllPassed(statuses);
        }

        /// <summary>
        /// Builds the same status list as IsLicenseValid but neither streams the license nor
        /// reports the statuses, leaving both to the caller.
        /// </summary>
        private static List CollectChecks(com.draravan.jopt.framework.body.IOptimization opti, JOptJsonLicense lic)
        {
            List statuses = new ArrayList();
            if (!HasValidKey(lic))
            {
                statuses.add(new CheckResult(Optional.of("VWtycmVydyBub29ubg=="), 4));
                return statuses;
            }
            statuses.addAll(CollectStatuses(opti, lic));
            return statuses;
        }

        /// <summary>
        /// Stores both arguments as given; GetConnections and GetDateDef return these same
        /// references.
        /// </summary>
        public ConnectionCheck(com.draravan.jopt.member.unit.nodeedge.time.DateDef dateDef, List connectionData)
        {
            this.dateDef = dateDef;
            this.connectionData = connectionData;
        }

        public virtual List GetConnections()
        {
            return connectionData;
        }

        public virtual com.draravan.jopt.member.unit.nodeedge.time.DateDef GetDateDef()
        {
            return dateDef;
        }

        /// <summary>
        /// Predicate over CheckResult objects that is true for codes other than 3 and 4; it has the
        /// same test as NonBlockingCheck.
        /// </summary>
        private sealed class NonBlockingFilter : Predicate
        {
            internal NonBlockingFilter()
            {
            }

            public bool test(object h)
            {
                return IsNonBlocking((CheckResult)h);
            }

            public Predicate and(Predicate h)
            {
                return Predicate.__DefaultMethods.and(this, h);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate or(Predicate h)
            {
                return Predicate.__DefaultMethods.or(this, h);
            }
        }

        /// <summary>
        /// Predicate used by ReportStatuses to keep only results whose code is not 1.
        /// </summary>
        private sealed class FailureFilter : Predicate
        {
            internal FailureFilter()
            {
            }

            public bool test(object h)
            {
                return IsReportable((CheckResult)h);
            }

            public Predicate and(Predicate h)
            {
                return Predicate.__DefaultMethods.and(this, h);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate or(Predicate h)
            {
                return Predicate.__DefaultMethods.or(this, h);
            }
        }

        /// <summary>
        /// Consumer that streams each CheckResult through the optimization captured at
        /// construction.
        /// </summary>
        private sealed class StatusReporter : Consumer
        {
            private readonly com.draravan.jopt.framework.body.IOptimization optimization;

            internal StatusReporter(com.draravan.jopt.framework.body.IOptimization h)
            {
                optimization = h;
            }

            public void accept(object h)
            {
                ReportStatus(optimization, (CheckResult)h);
            }

            public Consumer andThen(Consumer h)
            {
                return Consumer.__DefaultMethods.andThen(this, h);
            }
        }

        /// <summary>
        /// Predicate used by AllPassed, true for any result whose code is neither 3 nor 4.
        /// </summary>
        private sealed class NonBlockingCheck : Predicate
        {
            internal NonBlockingCheck()
            {
            }

            public bool test(object h)
            {
                return IsNonBlocking((CheckResult)h);
            }

            public Predicate and(Predicate h)
            {
                return Predicate.__DefaultMethods.and(this, h);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate or(Predicate h)
            {
                return Predicate.__DefaultMethods.or(this, h);
            }
        }

        /// <summary>
        /// Maps a module, cast to IDispatcher, to its CheckResult for the captured optimization in
        /// the first, blocking-search pass.
        /// </summary>
        private sealed class StatusResolver : Function
        {
            private readonly com.draravan.jopt.framework.body.IOptimization optimization2;

            internal StatusResolver(com.draravan.jopt.framework.body.IOptimization h)
            {
                optimization2 = h;
            }

            public object apply(object h)
            {
                return ResolveStatus(optimization2, (IDispatcher)h);
            }

            public Function compose(Function h)
            {
                return Function.__DefaultMethods.compose(this, h);
            }

            public Function andThen(Function h)
            {
                return Function.__DefaultMethods.andThen(this, h);
            }
        }

        /// <summary>
        /// Predicate true for codes 3 and 4, used with findAny to stop at the first blocking result
        /// found.
        /// </summary>
        private sealed class BlockingFilter : Predicate
        {
            internal BlockingFilter()
            {
            }

            public bool test(object h)
            {
                return IsBlocking((CheckResult)h);
            }

            public Predicate and(Predicate h)
            {
                return Predicate.__DefaultMethods.and(this, h);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate or(Predicate h)
            {
                return Predicate.__DefaultMethods.or(this, h);
            }
        }

        /// <summary>
        /// Maps a module to its CheckResult in the second pass, which runs only when no blocking
        /// result was found.
        /// </summary>
        private sealed class StatusBuilder : Function
        {
            private readonly com.draravan.jopt.framework.body.IOptimization optimization3;

            internal StatusBuilder(com.draravan.jopt.framework.body.IOptimization h)
            {
                optimization3 = h;
            }

            public object apply(object h)
            {
                return BuildStatus(optimization3, (IDispatcher)h);
            }

            public Function compose(Function h)
            {
                return Function.__DefaultMethods.compose(this, h);
            }

            public Function andThen(Function h)
            {
                return Function.__DefaultMethods.andThen(this, h);
            }
        }

        /// <summary>
        /// Predicate that keeps only code 2 results from the second pass.
        /// </summary>
        private sealed class WarningFilter : Predicate
        {
            internal WarningFilter()
            {
            }

            public bool test(object h)
            {
                return IsWarning((CheckResult)h);
            }

            public Predicate and(Predicate h)
            {
                return Predicate.__DefaultMethods.and(this, h);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate or(Predicate h)
            {
                return Predicate.__DefaultMethods.or(this, h);
            }
        }

        /// <summary>
        /// Predicate testing whether a dispatcher is an instance of the given class; the
        /// IDispatcher cast throws for any other element type first.
        /// </summary>
        private sealed class InstanceFilter : Predicate
        {
            private readonly java.lang.Class targetClass;

            internal InstanceFilter(java.lang.Class h)
            {
                targetClass = h;
            }

            public bool test(object h)
            {
                return targetClass.isInstance((IDispatcher)h);
            }

            public Predicate and(Predicate h)
            {
                return Predicate.__DefaultMethods.and(this, h);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate or(Predicate h)
            {
                return Predicate.__DefaultMethods.or(this, h);
            }
        }

        /// <summary>
        /// Function casting a dispatcher to the given class and then to NumElementsLimitModule, so
        /// any element of another type throws.
        /// </summary>
        private sealed class RecordCast : Function
        {
            private readonly java.lang.Class castClass;

            internal RecordCast(java.lang.Class h)
            {
                castClass = h;
            }

            public object apply(object h)
            {
                return (com.draravan.jopt.framework.Results.Limitation.NumElementsLimitModule)castClass.cast((IDispatcher)h);
            }

            public Function compose(Function h)
            {
                return Function.__DefaultMethods.compose(this, h);
            }

            public Function andThen(Function h)
            {
                return Function.__DefaultMethods.andThen(this, h);
            }
        }

        /// <summary>
        /// Predicate over cgroup text lines, true when a line contains "/docker", used by
        /// IsRunningInDocker.
        /// </summary>
        private sealed class DockerPathFilter : Predicate
        {
            internal DockerPathFilter()
            {
            }

            public bool test(object h)
            {
                return IsDockerLine((string)h);
            }

            public Predicate and(Predicate h)
            {
                return Predicate.__DefaultMethods.and(this, h);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate or(Predicate h)
            {
                return Predicate.__DefaultMethods.or(this, h);
            }
        }
    }
}
