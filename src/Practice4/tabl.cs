/*
 * Provides two fixed-size containers, each with 99 slots: CarList holds car records and RatingList
 * holds integer grades. Each one exposes its raw zero-based array for direct use and also has
 * one-based accessors that subtract 1 from the index. Cloning copies all 99 slots into a new
 * instance. Enumeration and the ==/!= operators also cover every slot, not only the ones that are
 * filled.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Practice4
{
    public sealed partial class CarList : IEnumerable, IEnumerable<Practice4.Car>
    {
        /// <summary>
        /// The array always has 99 slots, whatever number of cars is in use. Practice4 indexes it
        /// directly from zero.
        /// </summary>
        public Practice4.Car[] NullBasedArray;

        public CarList()
        {
            NullBasedArray = new Practice4.Car[99];
            for (int index = 0; index < 99; index++)
            {
                // Init runs on each slot in place, so every element starts initialised before it
                // is read.
                NullBasedArray[index].Init();
            }
        }

        public CarList Clone()
        {
            CarList result = new CarList();
            // The new list's constructor first runs Init on its own slots, and then all 99 are
            // overwritten by the copy.
            System.Array.Copy(NullBasedArray, result.NullBasedArray, 99);
            return result;
        }

        /// <summary>
        /// One-based and returned by ref: param 1 gives slot 0, and a caller can change the stored
        /// element through the result.
        /// </summary>
        internal ref Practice4.Car get_val(int param) => ref NullBasedArray[param - 1];

        internal void set_val(int left, Practice4.Car right)
        {
            NullBasedArray[left - 1] = right;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return NullBasedArray.GetEnumerator();
        }

        /// <summary>
        /// Yields all 99 slots, including any that are unused.
        /// </summary>
        public IEnumerator<Practice4.Car> GetEnumerator()
        {
            return ((IEnumerable<Practice4.Car>)NullBasedArray).GetEnumerator();
        }

        /// <summary>
        /// Compares slot by slot with the element type's != operator. It returns true only if all
        /// 99 slots match.
        /// </summary>
        public static bool operator ==(CarList left, CarList right)
        {
            for (int index = 0; index < 99; index++)
            {
                if (left.NullBasedArray[index] != right.NullBasedArray[index]) return false;
            }
            return true;
        }

        public static bool operator !=(CarList left, CarList right)
        {
            // Returns true at the first slot that differs, the exact opposite of ==.
            for (int index = 0; index < 99; index++)
            {
                if (left.NullBasedArray[index] != right.NullBasedArray[index]) return true;
            }
            return false;
        }
    }

    public sealed partial class RatingList : IEnumerable, IEnumerable<int>
    {
        public int[] NullBasedArray;

        public RatingList()
        {
            // New int arrays are zero-filled, so unused slots read as 0, which is outside the 1 to
            // 3 grade range.
            NullBasedArray = new int[99];
        }

        public RatingList Clone()
        {
            RatingList result = new RatingList();
            System.Array.Copy(NullBasedArray, result.NullBasedArray, 99);
            return result;
        }

        /// <summary>
        /// IndexerName sets the indexer's metadata name. The indexer is one-based: this[1] reads
        /// and writes NullBasedArray[0].
        /// </summary>
        [IndexerName("index")]
        internal int this[int index]
        {
            get { return NullBasedArray[index - 1]; }
            set { NullBasedArray[index - 1] = value; }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return NullBasedArray.GetEnumerator();
        }

        public IEnumerator<int> GetEnumerator()
        {
            return ((IEnumerable<int>)NullBasedArray).GetEnumerator();
        }

        public static bool operator ==(RatingList left, RatingList right)
        {
            for (int index = 0; index < 99; index++)
            {
                if (left.NullBasedArray[index] != right.NullBasedArray[index]) return false;
            }
            return true;
        }

        public static bool operator !=(RatingList left, RatingList right)
        {
            for (int index = 0; index < 99; index++)
            {
                if (left.NullBasedArray[index] != right.NullBasedArray[index]) return true;
            }
            return false;
        }
    }

    /// <summary>
    /// Has no members; Practice4 carries it as a tag.
    /// </summary>
    public class MarkerAttribute : System.Attribute
    {
    }
}
