/*
 * Checks RGBColor and RGBAColor: conversion to and from HSV, conversion to and from
 * System.Drawing.Color, range checks on the inputs, equality, hashing and text. Hsv builds the
 * expected IntVector3, so each HSV assertion compares all three components at once. The tests pin
 * the rounding of the conversions through exact expected channels, and show that alpha passes
 * through the HSV conversions untouched.
 */
using System;
using System.Drawing;
using Xunit;

namespace Privizo.Interop.ProxyLib.Tests
{
    /// <summary>
    /// Colours. HSV triples are (hue 0..359, saturation 0..255, value 0..255).
    /// </summary>
    public class ColorTests
    {
        /// <summary>
        /// Hue goes in X, saturation in Y and value in Z, which is the order ToHSV is expected to
        /// return them in.
        /// </summary>
        private static IntVector3 Hsv(int hue, int saturation, int value)
        {
            return new IntVector3 { X = hue, Y = saturation, Z = value };
        }

        [Fact]
        public void AColourGoesToHsvAndBack()
        {
            var color = new RGBColor(100, 200, 0);

            // Green is the largest channel: 120 + (0 - 100) * 60 / 200 = 90 degrees.
            Assert.Equal(Hsv(90, 255, 200), color.ToHSV());
            // Feeding the triple from the line above back through FromHSV gives the same channels
            // again.
            Assert.Equal(color, RGBColor.FromHSV(90, 255, 200));
            // Alpha is passed through unchanged as 77, alongside the converted channels.
            Assert.Equal(new RGBAColor(100, 200, 0, 77), RGBAColor.FromHSV(90, 255, 200, 77));
            Assert.Equal(Color.FromArgb(100, 200, 0), color.ToSystemDrawingColor());
            Assert.Equal("RGBColor [R=100, G=200, B=0]", color.ToString());
        }

        [Fact]
        public void HsvCoversEverySector()
        {
            Assert.Equal(new RGBColor(255, 0, 0), RGBColor.FromHSV(0, 255, 255));
            // At hue 30 the green channel is 255 * 30 / 60 = 127.5, and the test expects 127.
            Assert.Equal(new RGBColor(255, 127, 0), RGBColor.FromHSV(30, 255, 255));
            Assert.Equal(new RGBColor(0, 255, 0), RGBColor.FromHSV(120, 255, 255));
            // Hue 210 lies in the sector between green and blue, so blue is full and green is 255
            // * (240 - 210) / 60 = 127.5, again expected as 127.
            Assert.Equal(new RGBColor(0, 127, 255), RGBColor.FromHSV(210, 255, 255));
            Assert.Equal(new RGBColor(0, 0, 255), RGBColor.FromHSV(240, 255, 255));
            Assert.Equal(new RGBColor(255, 0, 127), RGBColor.FromHSV(330, 255, 255));
            // With zero saturation every channel takes the value, whatever the hue.
            Assert.Equal(new RGBColor(128, 128, 128), RGBColor.FromHSV(200, 0, 128));

            Assert.Equal(Hsv(0, 255, 255), new RGBColor(255, 0, 0).ToHSV());
            // A negative difference wraps: 360 - 60 = 300.
            Assert.Equal(Hsv(300, 255, 255), new RGBColor(255, 0, 255).ToHSV());
            Assert.Equal(Hsv(240, 255, 255), new RGBColor(0, 0, 255).ToHSV());
            // (150 - 50) * 60 / 150 = 40; saturation (1 - 50/200) * 255 = 191.25.
            Assert.Equal(Hsv(40, 191, 200), new RGBColor(200, 150, 50).ToHSV());
            // A grey gives hue 0 and saturation 0, with the value equal to its channel.
            Assert.Equal(Hsv(0, 0, 128), new RGBColor(128, 128, 128).ToHSV());
            // Black gives all zeros rather than an exception, even though its largest channel is
            // 0.
            Assert.Equal(Hsv(0, 0, 0), new RGBColor(0, 0, 0).ToHSV());
            // Alpha plays no part.
            Assert.Equal(Hsv(40, 191, 200), new RGBAColor(200, 150, 50, 3).ToHSV());
        }

        [Fact]
        public void HsvRejectsValuesOutOfRange()
        {
            // Hues stop at 359, so 360 is rejected, as is any negative hue.
            Assert.Throws<ArgumentException>(() => RGBColor.FromHSV(360, 0, 0));
            Assert.Throws<ArgumentException>(() => RGBColor.FromHSV(-1, 0, 0));
            Assert.Throws<ArgumentException>(() => RGBColor.FromHSV(0, 256, 0));
            Assert.Throws<ArgumentException>(() => RGBColor.FromHSV(0, 0, -1));
            // The RGBA overload checks the value range too, while alpha 255 is accepted.
            Assert.Throws<ArgumentException>(() => RGBAColor.FromHSV(0, 0, 256, 255));
        }

        [Fact]
        public void ColoursConvertFromAndToSystemDrawing()
        {
            // FromArgb takes alpha first, so this colour is alpha 40, red 10, green 20 and blue
            // 30.
            Color drawing = Color.FromArgb(40, 10, 20, 30);

            Assert.Equal(new RGBColor(10, 20, 30), new RGBColor(drawing));
            Assert.Equal(new RGBAColor(10, 20, 30, 40), new RGBAColor(drawing));
            // The alpha passed in, 99, replaces the colour's own 40.
            Assert.Equal(new RGBAColor(10, 20, 30, 99), new RGBAColor(drawing, 99));
            Assert.Equal(new RGBAColor(10, 20, 30, 5), new RGBAColor(new RGBColor(10, 20, 30), 5));
            Assert.Equal(new RGBAColor(10, 20, 30, 6), new RGBAColor(new RGBAColor(10, 20, 30, 40), 6));
            Assert.Equal(new RGBColor(10, 20, 30), new RGBColor(new RGBAColor(10, 20, 30, 40)));
            Assert.Equal(drawing, new RGBAColor(10, 20, 30, 40).ToSystemDrawingColor());
            // A channel of 300 cannot fit a Color, so the conversion throws ArgumentException
            // instead of wrapping.
            Assert.Throws<ArgumentException>(() => new RGBColor(300, 0, 0).ToSystemDrawingColor());
            Assert.Throws<ArgumentException>(() => new RGBAColor(0, 0, 0, 256).ToSystemDrawingColor());
        }

        [Fact]
        public void ColoursCompareEveryChannel()
        {
            Assert.True(new RGBColor(1, 2, 3) == new RGBColor(1, 2, 3));
            Assert.True(new RGBColor(1, 2, 3) != new RGBColor(1, 2, 4));
            // An RGBColor is not equal to an RGBAColor with the same channels, even when that
            // alpha is 255.
            Assert.False(new RGBColor(1, 2, 3).Equals((object)new RGBAColor(1, 2, 3, 255)));
            Assert.Equal(new RGBColor(1, 2, 3).GetHashCode(), new RGBColor(1, 2, 3).GetHashCode());

            Assert.True(new RGBAColor(1, 2, 3, 4) == new RGBAColor(1, 2, 3, 4));
            Assert.True(new RGBAColor(1, 2, 3, 4) != new RGBAColor(1, 2, 3, 5));
            Assert.True(new RGBAColor(1, 2, 3, 4) != new RGBAColor(0, 2, 3, 4));
            // A System.Drawing.Color with the same four values is not equal either.
            Assert.False(new RGBAColor(1, 2, 3, 4).Equals((object)Color.FromArgb(4, 1, 2, 3)));
            Assert.Equal(new RGBAColor(1, 2, 3, 4).GetHashCode(), new RGBAColor(1, 2, 3, 4).GetHashCode());
            Assert.Equal("RGBAColor [A=4, R=1, G=2, B=3]", new RGBAColor(1, 2, 3, 4).ToString());
        }
    }
}
