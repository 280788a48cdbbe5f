/*
 * Exercises the library's value types once each and prints the results: a geologic date with its
 * day of the year, a date 65 million years before year 1, a cross product, the inverse of a
 * composed 4x4 matrix, an RGB to HSV conversion, and an object handle. ExampleProxy supplies the
 * two ids that a FullObjectHandle can be built from, through the IProxyObject base class. Main
 * switches to the invariant culture first, so the numbers in every line print the same on any
 * machine.
 */
using System;
using System.Globalization;
using Privizo.Interop.ProxyLib;

namespace Example
{
    /// <summary>
    /// Plays the engine's proxy layer: the smallest proxy object, with its two ids.
    /// </summary>
    internal sealed class ExampleProxy : IProxyObject
    {
        /// <summary>
        /// Both ids are fixed at construction, and the overriding properties return them unchanged.
        /// </summary>
        private readonly long scopedID;
        private readonly long threadID;

        public ExampleProxy(long scopedID, long threadID)
        {
            this.scopedID = scopedID;
            this.threadID = threadID;
        }

        public override long ScopedID { get { return scopedID; } }

        public override long ThreadID { get { return threadID; } }
    }

    internal static class Program
    {
        private static void Main()
        {
            // This is set before anything is formatted, so decimal separators in the vector and
            // matrix output do not follow the machine's culture.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

            var date = new GeologicDateTime(2024, 2, 29, 18, 30, 0);
            Console.WriteLine("Geologic date:   {0} (day {1} of the year)", date.ToString("yyyy-MM-dd HH:mm:ss"), date.DayOfYear);
            // A negative year is passed straight to the constructor. Each property is read from
            // its own new instance.
            Console.WriteLine("Before year 1:   year {0}, month {1}", new GeologicDateTime(-65000000, 6, 1).Year, new GeologicDateTime(-65000000, 6, 1).Month);

            var cross = new DoubleVector3(1, 0, 0).CrossProduct(new DoubleVector3(0, 1, 0));
            Console.WriteLine("Cross product:   (1,0,0) x (0,1,0) = {0}", cross);

            var matrix = new DoubleMatrix4x4();
            // The orientation is the identity, the position is (1, 2, 3) and the scale is 2 on
            // every axis. The inverse is printed without any further check.
            matrix.SetPositionOrientationScale(new DoubleVector3(1, 2, 3), new DoubleMatrix3x3(1, 0, 0, 0, 1, 0, 0, 0, 1), new DoubleVector3(2, 2, 2));
            Console.WriteLine("4x4 inverse:     {0}", matrix.GetInverted());

            var hsv = new RGBColor(255, 128, 0).ToHSV();
            Console.WriteLine("RGB to HSV:      (255,128,0) -> {0}", hsv);

            IProxyObject proxy = new ExampleProxy(42, 3);
            var handle = new FullObjectHandle(proxy);
            // The handle built from the proxy is compared with one built directly from the same
            // pair of numbers, 42 and 3.
            Console.WriteLine("Object handle:   {0} (same as 42 on thread 3: {1})", handle, handle == new FullObjectHandle(42, 3));
        }
    }
}
