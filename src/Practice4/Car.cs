namespace Practice4
{
    public partial class Practice4
    {
        /// <summary>
        /// One car of the list: brand, price in thousands, fuel use per 100 km, years without
        /// failure, and the comfort grade's text.
        /// </summary>
        public struct Car
        {
            public string marka;
            public int price;
            public int benz;
            public int period;
            public string comfort;

            /// <summary>
            /// Sets up an empty slot: both strings empty rather than null.
            /// </summary>
            public void Init()
            {
                marka = "";
                comfort = "";
            }

            public static bool operator ==(Car left, Car right)
            {
                return left.marka == right.marka && left.price == right.price && left.benz == right.benz
                    && left.period == right.period && left.comfort == right.comfort;
            }

            public static bool operator !=(Car left, Car right)
            {
                return !(left == right);
            }
        }
    }
}
