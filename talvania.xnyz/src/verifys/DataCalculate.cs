/*
 * Holds one named verification item with five double concentration values. Each value sits behind
 * a read/write property that stores straight into its own private field, with no validation or
 * computation, so any double is kept exactly as given, including negative numbers, NaN or
 * infinity.
 */
namespace talvania.xnyz.verifys
{
    public class DataCalculate
    {
        /// <summary>
        /// Null until 验证项目 is set, because the class has no constructor that assigns it.
        /// </summary>
        private string verifyItem;

        /// <summary>
        /// Each of the five concentration fields starts at 0.0 when unset, so an unset value cannot
        /// be told apart from a measured zero.
        /// </summary>
        private double concentration1;

        private double concentration2;

        private double concentration3;

        private double concentration4;

        private double concentration5;

        public string 验证项目
        {
            get
            {
                return this.verifyItem;
            }
            set
            {
                this.verifyItem = value;
            }
        }

        public double 浓度c1
        {
            get
            {
                return this.concentration1;
            }
            set
            {
                this.concentration1 = value;
            }
        }

        public double 浓度c2
        {
            get
            {
                return this.concentration2;
            }
            set
            {
                this.concentration2 = value;
            }
        }

        public double 浓度c3
        {
            get
            {
                return this.concentration3;
            }
            set
            {
                this.concentration3 = value;
            }
        }

        public double 浓度c4
        {
            get
            {
                return this.concentration4;
            }
            set
            {
                this.concentration4 = value;
            }
        }

        public double 浓度c5
        {
            get
            {
                return this.concentration5;
            }
            set
            {
                this.concentration5 = value;
            }
        }
    }
}
