/*
 * Holds one reference-range setting: age, age unit, sex and range, each of a type the caller
 * chooses, set once in the constructor and read-only afterwards.
 */
namespace talvania.xnyz.verifys
{
    /// <summary>
    /// 参考区间的设置：年龄、年龄单位、性别和参考区间（ReferenceRangeVerifyForm 加入验证方案时读取）
    /// </summary>
    public class RangeCriteria<TAge, TUnit, TSex, TRange>
    {
        public RangeCriteria(TAge 年龄, TUnit 年龄单位, TSex 性别, TRange 参考区间)
        {
            this.年龄 = 年龄;
            this.年龄单位 = 年龄单位;
            this.性别 = 性别;
            this.参考区间 = 参考区间;
        }

        public TAge 年龄 { get; }
        public TUnit 年龄单位 { get; }
        public TSex 性别 { get; }
        public TRange 参考区间 { get; }
    }
}
