namespace com.draravan.jopt.member.unit.violation
{
    /// <summary>
    /// The meaning of each metric is not set out here, and the numbers are not contiguous by type.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    public interface IViolationMetrics
    {
        /// <summary>
        /// The int and double metrics are numbered separately.
        /// </summary>
        int IntMetric1();

        int IntMetric2();

        int IntMetric3();

        int IntMetric4();

        int IntMetric5();

        int IntMetric6();

        int IntMetric7();

        int IntMetric8();

        int IntMetric9();

        /// <summary>
        /// Obsolete.
        /// </summary>
        [global::System.Obsolete]
        [global::java.lang.DeprecatedAttribute]
        int IntMetric10();

        int IntMetric11();

        int IntMetric12();

        int IntMetric13();

        /// <summary>
        /// The double metrics start here, among the int metrics.
        /// </summary>
        double DoubleMetric1();

        int IntMetric14();

        int IntMetric15();

        double DoubleMetric2();

        double DoubleMetric3();

        double DoubleMetric4();

        double DoubleMetric5();

        double DoubleMetric6();

        double DoubleMetric7();

        double DoubleMetric8();

        double DoubleMetric9();

        double DoubleMetric10();

        double DoubleMetric11();

        double DoubleMetric12();

        double DoubleMetric13();

        double DoubleMetric14();

        double DoubleMetric15();

        double DoubleMetric16();

        /// <summary>
        /// Obsolete.
        /// </summary>
        [global::System.Obsolete]
        [global::java.lang.DeprecatedAttribute]
        double DoubleMetric17();

        /// <summary>
        /// Obsolete.
        /// </summary>
        [global::System.Obsolete]
        [global::java.lang.DeprecatedAttribute]
        double DoubleMetric18();

        double DoubleMetric19();

        double DoubleMetric20();

        double DoubleMetric21();

        double DoubleMetric22();

        double DoubleMetric23();

        double DoubleMetric24();

        double DoubleMetric25();

        double DoubleMetric26();

        double DoubleMetric27();

        double DoubleMetric28();
    }
}
