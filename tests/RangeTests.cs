/*
 * Checks the range and rectangle types: building them with Expand, testing containment and
 * intersection, value equality, text form, and conversion to and from System.Drawing rectangles. A
 * range with Min above Max is empty, and for rectangles X alone decides this. Contains and
 * Intersects count both ends as inside, while ContainsExcludingMax leaves out the maximum.
 * Expanding an empty target replaces its bounds with the argument's, so the first value in sets
 * both ends.
 */
using System.Drawing;
using Xunit;

namespace Privizo.Interop.ProxyLib.Tests
{
    /// <summary>
    /// Ranges and rectangles.
    /// </summary>
    public class RangeTests
    {
        [Fact]
        public void ACallerGrowsAndQueriesARange()
        {
            // Starting from Empty, the first Expand sets both ends to 5 and the second lowers Min
            // to 2.
            IntRange range = IntRange.Empty;
            range.Expand(5);
            range.Expand(2);

            Assert.Equal(new IntRange(2, 5), range);
            Assert.True(range.Contains(5));
            // ContainsExcludingMax treats the range as half-open, so the upper bound 5 is outside.
            Assert.False(range.ContainsExcludingMax(5));
            Assert.True(range.Contains(new IntRange(3, 4)));
            // Ranges that only share an end still intersect: 5 lies in both [2,5] and [5,9].
            Assert.True(range.Intersects(new IntRange(5, 9)));
            Assert.False(range.Intersects(new IntRange(6, 9)));
            Assert.Equal("{Min=2, Max=5}", range.ToString());

            DoubleRange values = DoubleRange.Empty;
            // Expanding by a range takes the smaller Min and the larger Max, so the gap between 1
            // and 3 is covered as well.
            values.Expand(new DoubleRange(0, 1));
            values.Expand(new DoubleRange(3, 5));
            Assert.Equal(new DoubleRange(0, 5), values);
            Assert.True(values.Contains(2.5));
        }

        [Fact]
        public void EmptyRangesHoldNothingAndGiveWayOnExpand()
        {
            Assert.True(IntRange.Empty.IsEmpty());
            // A range is empty when Min is greater than Max; equal bounds make a one-point range,
            // which is not empty.
            Assert.True(new IntRange(5, 3).IsEmpty());
            Assert.False(new IntRange(3, 3).IsEmpty());
            Assert.False(new IntRange(5, 3).Contains(4));
            Assert.False(new IntRange(0, 10).Intersects(new IntRange(5, 3)));
            // An empty range lying within the bounds is contained.
            Assert.True(new IntRange(0, 10).Contains(new IntRange(5, 3)));
            // A one-point range holds nothing once its maximum is excluded.
            Assert.False(new IntRange(3, 3).ContainsExcludingMax(3));

            var target = new IntRange(0, 1);
            // Expanding by an empty range leaves a non-empty target unchanged.
            target.Expand(new IntRange(5, 3));
            Assert.Equal(new IntRange(0, 1), target);
            var empty = new IntRange(1, 0);
            // When the target is empty too, it takes the argument's bounds as they are and stays
            // empty at (7,2).
            empty.Expand(new IntRange(7, 2));
            Assert.Equal(new IntRange(7, 2), empty);

            Assert.True(DoubleRange.Empty.IsEmpty());
            Assert.False(new DoubleRange(1, 0).Contains(0.5));
            // DoubleRange follows the same rules: touching at 1 counts as intersecting, and a
            // range reaching past Max is not contained.
            Assert.True(new DoubleRange(0, 1).Intersects(new DoubleRange(1, 2)));
            Assert.False(new DoubleRange(0, 1).Intersects(new DoubleRange(1.5, 2)));
            Assert.True(new DoubleRange(0, 1).ContainsExcludingMax(0));
            Assert.False(new DoubleRange(0, 1).ContainsExcludingMax(1));
            Assert.False(new DoubleRange(0, 1).Contains(new DoubleRange(0.5, 1.5)));
            var doubleTarget = new DoubleRange(0, 1);
            doubleTarget.Expand(new DoubleRange(3, 2));
            Assert.Equal(new DoubleRange(0, 1), doubleTarget);
            doubleTarget.Expand(-2);
            Assert.Equal(new DoubleRange(-2, 1), doubleTarget);
            var doubleEmpty = new DoubleRange(1, 0);
            // An empty DoubleRange expanded by a value becomes the one-point range at that value.
            doubleEmpty.Expand(4);
            Assert.Equal(new DoubleRange(4, 4), doubleEmpty);
        }

        [Fact]
        public void RangesCompareByValue()
        {
            Assert.True(new IntRange(1, 2) != new IntRange(1, 3));
            Assert.True(new IntRange(1, 2).Equals((object)new IntRange(1, 2)));
            Assert.Equal(new IntRange(1, 2).GetHashCode(), new IntRange(1, 2).GetHashCode());
            Assert.True(new DoubleRange(1, 2) != new DoubleRange(0, 2));
            // Equals with a boxed value of another range type returns false even when the numbers
            // match.
            Assert.False(new DoubleRange(1, 2).Equals((object)new IntRange(1, 2)));

            var threshold = new ThresholdRange(new DoubleRange(0, 1), true, false);
            // ThresholdRange compares its range and both inclusive flags; each of the next three
            // differs in one of them.
            Assert.True(threshold == new ThresholdRange(new DoubleRange(0, 1), true, false));
            Assert.True(threshold != new ThresholdRange(new DoubleRange(0, 2), true, false));
            Assert.True(threshold != new ThresholdRange(new DoubleRange(0, 1), false, false));
            Assert.True(threshold != new ThresholdRange(new DoubleRange(0, 1), true, true));
            Assert.True(threshold.Equals((object)new ThresholdRange(new DoubleRange(0, 1), true, false)));
            Assert.Equal(new ThresholdRange(new DoubleRange(0, 1), true, false).GetHashCode(), threshold.GetHashCode());
            // ToString nests the range's own text inside the threshold's text.
            Assert.Equal("{Range={Min=0, Max=1}, LowInclusive=True, HighInclusive=False}", threshold.ToString());

            var floats = new FloatRange { Min = 0.5f, Max = 2 };
            // FloatRange compares, hashes and prints by Min and Max in the same way as the other
            // ranges.
            Assert.True(floats == new FloatRange { Min = 0.5f, Max = 2 });
            Assert.True(floats != new FloatRange { Min = 0.5f, Max = 3 });
            Assert.True(floats != new FloatRange { Min = 1, Max = 2 });
            Assert.True(floats.Equals((object)new FloatRange { Min = 0.5f, Max = 2 }));
            Assert.False(floats.Equals((object)new DoubleRange(0.5, 2)));
            Assert.Equal(new FloatRange { Min = 0.5f, Max = 2 }.GetHashCode(), floats.GetHashCode());
            Assert.Equal("{Min=0.5, Max=2}", floats.ToString());
        }

        [Fact]
        public void RectanglesContainIntersectAndExpand()
        {
            var rect = new FloatRectangle(new FloatVector2(0, 0), new FloatVector2(10, 10));

            // Contains includes the edges; ContainsExcludingMax leaves out the right edge X = 10
            // and the top edge Y = 10 but keeps the left edge X = 0.
            Assert.True(rect.Contains(new FloatVector2(10, 5)));
            Assert.False(rect.ContainsExcludingMax(new FloatVector2(10, 5)));
            Assert.False(rect.ContainsExcludingMax(new FloatVector2(5, 10)));
            Assert.True(rect.ContainsExcludingMax(new FloatVector2(0, 5)));
            Assert.True(rect.Contains(new FloatRectangle(new FloatVector2(1, 1), new FloatVector2(9, 9))));
            Assert.False(rect.Contains(new FloatRectangle(new FloatVector2(1, 1), new FloatVector2(9, 11))));
            // Rectangles that only meet at the corner (10,10) still intersect.
            Assert.True(rect.Intersects(new FloatRectangle(new FloatVector2(10, 10), new FloatVector2(12, 12))));
            Assert.False(rect.Intersects(new FloatRectangle(new FloatVector2(5, 11), new FloatVector2(6, 12))));

            // Only X marks an empty rectangle; a default one is a point at the origin.
            var empty = new FloatRectangle(new FloatVector2(1, 0), new FloatVector2(0, 0));
            Assert.True(empty.IsEmpty());
            Assert.False(new FloatRectangle(new FloatVector2(0, 1), new FloatVector2(0, 0)).IsEmpty());
            Assert.False(new FloatRectangle().IsEmpty());
            // The first point into the empty rectangle sets both corners and the second stretches
            // them: (2,3) then (5,1) give Min (2,1) and Max (5,3).
            empty.Expand(new FloatVector2(2, 3));
            empty.Expand(new FloatVector2(5, 1));
            Assert.Equal(new FloatRectangle(new FloatVector2(2, 1), new FloatVector2(5, 3)), empty);
            // Expanding by an empty rectangle changes nothing; the next, non-empty one moves Min.X
            // to -1 and Max.Y to 8.
            empty.Expand(new FloatRectangle(new FloatVector2(1, 0), new FloatVector2(0, 9)));
            Assert.Equal(new FloatRectangle(new FloatVector2(2, 1), new FloatVector2(5, 3)), empty);
            empty.Expand(new FloatRectangle(new FloatVector2(-1, 2), new FloatVector2(3, 8)));
            Assert.Equal(new FloatRectangle(new FloatVector2(-1, 1), new FloatVector2(5, 8)), empty);

            var grid = new IntRectangle(new IntVector2(0, 0), new IntVector2(4, 4));
            // IntRectangle keeps the same edge rules: the corner (4,4) is inside, but X = 4 is
            // outside once the maximum is excluded.
            Assert.True(grid.Contains(new IntVector2(4, 4)));
            Assert.False(grid.ContainsExcludingMax(new IntVector2(4, 0)));
            Assert.True(grid.ContainsExcludingMax(new IntVector2(3, 3)));
            Assert.True(grid.Contains(new IntRectangle(new IntVector2(1, 1), new IntVector2(4, 2))));
            Assert.True(grid.Intersects(new IntRectangle(new IntVector2(4, 4), new IntVector2(9, 9))));
            Assert.False(grid.Intersects(new IntRectangle(new IntVector2(0, 5), new IntVector2(9, 9))));
            var cells = new IntRectangle(new IntVector2(1, 0), new IntVector2(0, 0));
            Assert.True(cells.IsEmpty());
            // The empty rectangle becomes the point (3,7), and the rectangle from (-1,8) to (0,9)
            // then stretches it to Min (-1,7) and Max (3,9).
            cells.Expand(new IntVector2(3, 7));
            cells.Expand(new IntRectangle(new IntVector2(-1, 8), new IntVector2(0, 9)));
            Assert.Equal(new IntRectangle(new IntVector2(-1, 7), new IntVector2(3, 9)), cells);
            Assert.True(cells != grid);
            Assert.Equal("{Min={X=-1, Y=7}, Max={X=3, Y=9}}", cells.ToString());
        }

        [Fact]
        public void RectanglesMapToSystemDrawing()
        {
            // Max takes the right and top edges; Min takes the left edge and the bottom, Height below
            // the top, so the mapping goes both ways.
            var fromDrawing = new FloatRectangle(new RectangleF(1, 2, 3, 4));
            // RectangleF (1,2,3,4) maps to Min (1, 2 − 4) = (1,-2) and Max (1 + 3, 2) = (4,2).
            Assert.Equal(new FloatRectangle(new FloatVector2(1, -2), new FloatVector2(4, 2)), fromDrawing);
            // The other way, Max.Y 6 becomes Y, and the width and height are 4 − 1 = 3 and 6 − 2 =
            // 4.
            Assert.Equal(new RectangleF(1, 6, 3, 4), new FloatRectangle(new FloatVector2(1, 2), new FloatVector2(4, 6)).ToSystemDrawingRectangleF());

            var intFromDrawing = new IntRectangle(new Rectangle(1, 2, 3, 4));
            Assert.Equal(new IntRectangle(new IntVector2(1, -2), new IntVector2(4, 2)), intFromDrawing);
            // IntRectangle maps to and from Rectangle by the same arithmetic.
            Assert.Equal(new Rectangle(1, 6, 3, 4), new IntRectangle(new IntVector2(1, 2), new IntVector2(4, 6)).ToSystemDrawingRectangle());
        }
    }
}
