/*
 * Holds one input row: a batch label, an integer repeat number and five double concentration
 * values. Each value sits behind a get/set property that writes straight to its private field.
 * Nothing here checks ranges, checks that batch and repeat pairs are unique, or checks how the
 * values relate to each other.
 */
namespace talvania.xnyz.verifys
{
    public class Datas_Input
    {
        /// <summary>
        /// Null until 批次 is set, because no constructor assigns it.
        /// </summary>
        private string batch;

        /// <summary>
        /// Defaults to 0 and accepts any int, including negative values, since the setter stores
        /// the value unchanged.
        /// </summary>
        private int repeat;

        /// <summary>
        /// The five concentrations default to 0.0, so a row whose values were never set reads as
        /// five zeros.
        /// </summary>
        private double concentration1;

        private double concentration2;

        private double concentration3;

        private double concentration4;

        private double concentration5;

        public string 批次
        {
            get
            {
                return this.batch;
            }
            set
            {
                this.batch = value;
            }
        }

        public int 重复
        {
            get
            {
                return this.repeat;
            }
            set
            {
                this.repeat = value;
            }
        }

        public double 浓度b1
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

        public double 浓度b2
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

        public double 浓度b3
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

        public double 浓度b4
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

        public double 浓度b5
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
