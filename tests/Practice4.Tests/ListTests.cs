/*
 * Checks that a fresh CarList holds empty cars, and that Clone gives a copy which == and !=
 * compare slot by slot, for both list types.
 */
using System.Linq;
using Xunit;

namespace Practice4.Tests
{
    public class ListTests
    {
        [Fact]
        public void CarListHoldsEmptySlotsAndItsCloneComparesByEverySlot()
        {
            CarList list = new CarList();
            // The test expects all 99 slots to start with empty strings rather than null.
            Assert.Equal(99, list.Count(car => car.marka == "" && car.comfort == ""));
            list.NullBasedArray[98].marka = "Lada";
            list.NullBasedArray[98].comfort = "хорошая";

            CarList copy = list.Clone();
            Assert.True(copy == list);
            Assert.False(copy != list);

            // Only the copy changes, so equality failing shows the clone holds its own slots
            // rather than sharing the original's.
            copy.NullBasedArray[98].period = 5;
            Assert.False(copy == list);
            Assert.True(copy != list);
        }

        [Fact]
        public void RatingListCloneComparesByEverySlot()
        {
            RatingList list = new RatingList();
            list.NullBasedArray[98] = 2;

            RatingList copy = list.Clone();
            Assert.Equal(list.ToArray(), copy.ToArray());
            Assert.True(copy == list);
            Assert.False(copy != list);

            copy.NullBasedArray[98] = 3;
            Assert.False(copy == list);
            Assert.True(copy != list);
        }
    }
}
