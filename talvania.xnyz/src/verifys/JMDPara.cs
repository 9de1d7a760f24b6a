/*
 * Holds sixteen result values, fourteen doubles and two strings, each behind a get/set property
 * that writes straight to its private field. The class does no arithmetic, so related values such
 * as a variance and the standard deviation beside it are not kept in step. Setting one leaves the
 * other unchanged, and whatever code fills the object decides whether they agree.
 */
namespace talvania.xnyz.verifys
{
    public class JMDPara
    {
        /// <summary>
        /// Defaults to 0.0 like every double here, so an unfilled result reads as zero rather than
        /// as missing.
        /// </summary>
        private double grandMean;

        /// <summary>
        /// Stored independently of 批内标准差, because the class never takes a square root or squares a
        /// value, so both must be set.
        /// </summary>
        private double withinRunVariance;

        private double withinRunSd;

        private double withinRunCv;

        private double betweenRunSd;

        private double betweenRunVariance;

        /// <summary>
        /// Not computed from 批内方差 and 批间方差; it holds whatever value was last assigned.
        /// </summary>
        private double totalVariance;

        private double withinLabSd;

        private double withinLabCv;

        /// <summary>
        /// These check values are stored apart from the coefficients they sit beside, and nothing
        /// here compares them, so the class holds both sides of a comparison but reaches no verdict
        /// itself.
        /// </summary>
        private double withinRunCvCheck;

        /// <summary>
        /// Stored as a double rather than an int, so a fractional degrees-of-freedom value is
        /// accepted unchanged.
        /// </summary>
        private double degreesOfFreedom;

        private double chiSquare;

        private double withinLabCvCheck;

        /// <summary>
        /// A separate field from withinRunCv and withinLabCv, so writing one never updates the
        /// others.
        /// </summary>
        private double cv;

        /// <summary>
        /// Both strings stay null until set, so code reading CompareMethod or Conclusion on a
        /// freshly created object should expect null.
        /// </summary>
        private string compareMethod;

        private string conclusion;

        public double 总均值
        {
            get
            {
                return this.grandMean;
            }
            set
            {
                this.grandMean = value;
            }
        }

        public double 批内方差
        {
            get
            {
                return this.withinRunVariance;
            }
            set
            {
                this.withinRunVariance = value;
            }
        }

        public double 批内标准差
        {
            get
            {
                return this.withinRunSd;
            }
            set
            {
                this.withinRunSd = value;
            }
        }

        public double 批内变异系数
        {
            get
            {
                return this.withinRunCv;
            }
            set
            {
                this.withinRunCv = value;
            }
        }

        public double 批间标准差
        {
            get
            {
                return this.betweenRunSd;
            }
            set
            {
                this.betweenRunSd = value;
            }
        }

        public double 批间方差
        {
            get
            {
                return this.betweenRunVariance;
            }
            set
            {
                this.betweenRunVariance = value;
            }
        }

        public double 总方差
        {
            get
            {
                return this.totalVariance;
            }
            set
            {
                this.totalVariance = value;
            }
        }

        public double 实验室内标准差
        {
            get
            {
                return this.withinLabSd;
            }
            set
            {
                this.withinLabSd = value;
            }
        }

        public double 实验室内变异系数
        {
            get
            {
                return this.withinLabCv;
            }
            set
            {
                this.withinLabCv = value;
            }
        }

        public double 批内CV验证值
        {
            get
            {
                return this.withinRunCvCheck;
            }
            set
            {
                this.withinRunCvCheck = value;
            }
        }

        public double 自由度T
        {
            get
            {
                return this.degreesOfFreedom;
            }
            set
            {
                this.degreesOfFreedom = value;
            }
        }

        public double 卡方C
        {
            get
            {
                return this.chiSquare;
            }
            set
            {
                this.chiSquare = value;
            }
        }

        public double 实验室内CV验证值
        {
            get
            {
                return this.withinLabCvCheck;
            }
            set
            {
                this.withinLabCvCheck = value;
            }
        }

        public double CV
        {
            get
            {
                return this.cv;
            }
            set
            {
                this.cv = value;
            }
        }

        public string CompareMethod
        {
            get
            {
                return this.compareMethod;
            }
            set
            {
                this.compareMethod = value;
            }
        }

        public string Conclusion
        {
            get
            {
                return this.conclusion;
            }
            set
            {
                this.conclusion = value;
            }
        }
    }
}
