namespace talvania.xnyz.verifys
{
    /// <summary>
    /// The three agreement rates of a qualitative comparison, in the order overall, negative and
    /// positive agreement (QualitativeVerificationForm passes them in that order).
    /// </summary>
    public class RateResult<T1, T2, T3>
    {
        public RateResult(T1 总符合率, T2 阴性符合率, T3 阳性符合率)
        {
            this.总符合率 = 总符合率;
            this.阴性符合率 = 阴性符合率;
            this.阳性符合率 = 阳性符合率;
        }

        public T1 总符合率 { get; }
        public T2 阴性符合率 { get; }
        public T3 阳性符合率 { get; }
    }
}
