/*
 * Checks the value behaviour of Point, Size, Thickness and Rect. It covers equality and hashing
 * through a dictionary and ordering field by field in declaration order. It also covers the + and
 * − operators, the Size functions min and applyBounds, and the default values that the module
 * classes expose. RectModule.emptyRect must equal a Rect at the zero point with the empty size.
 */
using System.Collections;
using System.Collections.Generic;
using Microsoft.FSharp.Core;
using Xunit;

namespace IoT.Display.Tests
{
    public class GeometryTests
    {
        [Fact]
        public void EqualValuesHashAlikeAndWorkAsDictionaryKeys()
        {
            // The keys are typed object, so each lookup goes through the types' own Equals and
            // GetHashCode. A fresh but equal instance must find the entry that was stored.
            var keys = new Dictionary<object, string>
            {
                [new Point(1, 2)] = "point",
                [new Size(1, 2)] = "size",
                [new Thickness(1, 2, 3, 4)] = "thickness",
                [new Rect(new Point(1, 2), new Size(3, 4))] = "rect",
            };

            Assert.Equal("point", keys[new Point(1, 2)]);
            Assert.Equal("size", keys[new Size(1, 2)]);
            Assert.Equal("thickness", keys[new Thickness(1, 2, 3, 4)]);
            Assert.Equal("rect", keys[new Rect(new Point(1, 2), new Size(3, 4))]);
            // Changing one field, even the last one as in the next two lines, must miss the stored
            // key.
            Assert.False(keys.ContainsKey(new Point(2, 1)));
            Assert.False(keys.ContainsKey(new Thickness(1, 2, 3, 5)));
            Assert.False(keys.ContainsKey(new Rect(new Point(1, 2), new Size(3, 5))));
            // A Size and a Point with the same numbers are unequal, so equality also checks the
            // type.
            Assert.False(new Size(1, 2).Equals(new Point(1, 2)));
        }

        [Fact]
        public void ValuesOrderByTheirFieldsInDeclarationOrder()
        {
            // X decides before Y, so (0, 99) orders before (1, 0) although its Y is far larger.
            Assert.True(new Point(0, 99).CompareTo(new Point(1, 0)) < 0);
            Assert.True(new Point(1, 2).CompareTo(new Point(1, 1)) > 0);
            Assert.True(new Size(2, 100).CompareTo(new Size(3, 1)) < 0);
            Assert.True(new Size(3, 1).CompareTo(new Size(3, 2)) < 0);
            // Rect compares its Point before its Size, so a smaller X wins whatever the sizes are.
            Assert.True(new Rect(new Point(0, 5), new Size(99, 99)).CompareTo(new Rect(new Point(1, 0), new Size(1, 1))) < 0);
            Assert.True(new Rect(new Point(1, 1), new Size(2, 3)).CompareTo(new Rect(new Point(1, 1), new Size(2, 2))) > 0);
            Assert.Equal(0, new Rect(new Point(1, 1), new Size(2, 2)).CompareTo(new Rect(new Point(1, 1), new Size(2, 2))));
            // Every value orders after null, and CompareTo returns exactly 1 in that case.
            Assert.Equal(1, new Point(0, 0).CompareTo(null));
        }

        [Fact]
        public void ThicknessOrdersByLeftTopRightThenBottom()
        {
            // The F# generic comparer is the comparer passed to the IStructuralComparable overload
            // below.
            var comparer = LanguagePrimitives.GenericComparer;

            // In each pair the values first differ at one more field, and the later fields of the
            // smaller value are all larger. The order therefore comes only from the first field
            // that differs.
            foreach (var (smaller, larger) in new[]
            {
                (new Thickness(1, 9, 9, 9), new Thickness(2, 0, 0, 0)),
                (new Thickness(1, 2, 9, 9), new Thickness(1, 3, 0, 0)),
                (new Thickness(1, 2, 3, 9), new Thickness(1, 2, 4, 0)),
                (new Thickness(1, 2, 3, 4), new Thickness(1, 2, 3, 5)),
            })
            {
                Assert.True(smaller.CompareTo(larger) < 0);
                Assert.True(larger.CompareTo(smaller) > 0);
                // The structural comparison must give the same order as plain CompareTo.
                Assert.True(((IStructuralComparable)smaller).CompareTo(larger, comparer) < 0);
            }
            Assert.Equal(0, new Thickness(1, 2, 3, 4).CompareTo(new Thickness(1, 2, 3, 4)));
            Assert.Equal(1, new Thickness(0, 0, 0, 0).CompareTo(null));
        }

        [Fact]
        public void AddingAndSubtractingWorkFieldByField()
        {
            Assert.Equal(new Point(7, 10), new Point(5, 3) + new Point(2, 7));
            Assert.Equal(new Point(3, -4), new Point(5, 3) - new Point(2, 7));
            Assert.Equal(new Size(22, 8), new Size(10, 4) + new Size(12, 4));
            // Subtraction keeps negative results: a width of 10 minus 12 gives −2.
            Assert.Equal(new Size(-2, 0), new Size(10, 4) - new Size(12, 4));
            Assert.Equal(new Thickness(11, 2, 3, 5), new Thickness(1, 2, 3, 4) + new Thickness(10, 0, 0, 1));
        }

        [Fact]
        public void SizeFunctionsCombineWidthsAndHeightsApart()
        {
            // SizeModule.min is a curried F# function, and InvokeFast applies both arguments at
            // once. Widths and heights are compared apart, so (10, 40) and (30, 20) give (10, 20).
            Assert.Equal(new Size(10, 20), FSharpFunc<Size, Size>.InvokeFast(SizeModule.min, new Size(10, 40), new Size(30, 20)));
            Assert.Equal(SizeModule.empty, FSharpFunc<Size, Size>.InvokeFast(SizeModule.min, new Size(10, 40), SizeModule.empty));
            // The first size bounds the second in each dimension: width 200 becomes 128, and
            // height 10 stays because it is below 64.
            Assert.Equal(new Size(128, 10), FSharpFunc<Size, Size>.InvokeFast(SizeModule.applyBounds, new Size(128, 64), new Size(200, 10)));
            // With empty bounds, width 3 becomes 0, but height −5 stays because it is already
            // below 0.
            Assert.Equal(new Size(0, -5), FSharpFunc<Size, Size>.InvokeFast(SizeModule.applyBounds, SizeModule.empty, new Size(3, -5)));
            Assert.Equal(new Size(0, 0), SizeModule.empty);
            Assert.Equal(new Point(0, 0), PointModule.zero);
            Assert.Equal(new Thickness(0, 0, 0, 0), ThicknessModule.emptyThickness);
            Assert.Equal(new Rect(new Point(0, 0), new Size(0, 0)), RectModule.emptyRect);
        }
    }
}
