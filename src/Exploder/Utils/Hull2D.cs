using System;
using UnityEngine;

namespace Exploder.Utils
{
    // 2D convex hull
   internal class Hull2D
    {
        private static Comparison<Vector2> gl;

        /// <summary>
        /// This sorts in place by x, then by y; the chain hull below depends on that order.
        /// </summary>
        static public void Sort(Vector2[] array)
        {
            Array.Sort(array, (value0, value1) =>
            {
                int val0cx = (value0.x.CompareTo(value1.x));

                if (val0cx != 0)
                    return val0cx;

                return value0.y.CompareTo(value1.y);
            });
        }

        static public void DumpArray(Vector2[] array)
        {
            foreach (Vector2 v in array)
                Debug.Log("V: " + v);
        }

        /// <summary>
        /// This reorders the caller's Pnts. The hull comes back counterclockwise from the lowest
        /// point and drops collinear points; with two or more points the first point repeats at the
        /// end. Empty input gives an empty array.
        /// </summary>
        static public Vector2[] ChainHull2D(Vector2[] Pnts)
        {
            int PntCnt = Pnts.Length;
            int k = 0; // possible hull vertex count

            // sort the array so that Pnts[0] is the bottom left point
            // and Pnts[PntCnt-1] is the top right point
            Sort(Pnts);

            Vector2[] H = new Vector2[2 * PntCnt];

            // Build the lower hull
            for (int i = 0; i < PntCnt; i++)
            {
                // A cross of zero or less is not a left turn, so the middle point is popped.
                while (k >= 2 && Hull2DCross(ref H[k - 2], ref H[k - 1], ref Pnts[i]) <= 0)
                    k--;

                H[k++] = Pnts[i];
            }

            // Build the upper hull
            for (int i = PntCnt - 2, t = k + 1; i >= 0; i--)
            {
                // t stops the pops here from eating into the finished lower hull.
                while (k >= t && Hull2DCross(ref H[k - 2], ref H[k - 1], ref Pnts[i]) <= 0)
                    k--;

                H[k++] = Pnts[i];
            }

            // Resize to fit count
            Vector2[] Ret = new Vector2[k];
            for (int i = 0; i < k; i++)
            {
                Ret[i] = H[i];
            }

            return Ret;
        }

        // z>0 -> counterClockwise (OAB): the three pnts are a counterclockwise turn.
        //  z = (A.x-O.x)(B.y-O.y) - (A.y-O.y)(B.x-O.x) = 2 * signed area of triangle OAB
        static private float Hull2DCross(ref Vector2 O, ref Vector2 A, ref Vector2 B)
        {
            // For O(0,0), A(1,0) and B(0,1) this gives 1*1 - 0*0 = 1, a left turn.
            return (A.x - O.x) * (B.y - O.y) - (A.y - O.y) * (B.x - O.x);
        }
    }

}
