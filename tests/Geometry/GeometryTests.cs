/*
 * Drives the geometry wrappers over native objects assembled member by member, so each test
 * controls exactly what the native side holds. Native creates an object and sets alternating name
 * and value pairs, and Position and Envelope build on it for the two most used shapes. The tests
 * cover reading geometry members, the typed collections and their CopyTo checks, value equality of
 * positions and envelopes, and when disposing a wrapper frees the native object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Autodesk.Gis.Geometry;
using Xunit;

namespace Tests.Geometry
{
    /// <summary>The geometry API over native objects made as a native caller would make them.</summary>
    public unsafe class GeometryTests
    {
        /// <summary>
        /// members must alternate name then value and have even length, since members[i + 1] is
        /// read for every name; values are stored as given.
        /// </summary>
        static IntPtr Native(string type, params object[] members)
        {
            IntPtr obj = NativeMethods.Create(type);
            for (int i = 0; i < members.Length; i += 2)
                NativeMethods.Set(obj.ToPointer(), (string)members[i], members[i + 1]);
            return obj;
        }

        static IntPtr Position(double x, double y, double z, double m)
        {
            // Every position made here reports dimensionality 3, whatever coordinates are passed.
            return Native("GisIDirectPosition", "X", x, "Y", y, "Z", z, "M", m, "Dimensionality", 3);
        }

        static IntPtr Envelope(double minX, double minY, double maxX, double maxY)
        {
            // Both Z bounds are always 0, so envelopes here differ only in their X and Y extents.
            return Native("GisIEnvelope", "MinX", minX, "MinY", minY, "MinZ", 0.0, "MaxX", maxX, "MaxY", maxY, "MaxZ", 0.0);
        }

        [Fact]
        public void GeometriesReadWhatTheNativeGeometryHolds()
        {
            IPoint point = ObjectFactory.CreateIPoint(Native("GisIPoint", "Position", Position(1, 2, 3, 4), "Text", "POINT (1 2)"), true);
            Assert.Equal(2, point.Position.Y);
            Assert.Equal("POINT (1 2)", point.Text);
            double x = 0, y = 0, z = 0, m = 0;
            int dimensionality = 0;
            // One call fills all five ref arguments: for this point x, y, z, m become 1, 2, 3, 4
            // and dimensionality becomes 3.
            point.GetPositionByMembers(ref x, ref y, ref z, ref m, ref dimensionality);
            Assert.Equal(new[] { 1.0, 2, 3, 4 }, new[] { x, y, z, m });
            Assert.Equal(3, dimensionality);

            IntPtr native = Native("GisILineString", "IsClosed", false);
            // Positions appended to the native line become its points in order, so index 1 is the
            // (5, 6) position.
            NativeMethods.Add(native.ToPointer(), Position(0, 0, 0, 0));
            NativeMethods.Add(native.ToPointer(), Position(5, 6, 0, 0));
            ILineString line = ObjectFactory.CreateILineString(native, true);
            Assert.Equal(2, line.Count);
            Assert.Equal(5, line[1].X);
            // The same ref variables are reused, so only y is checked after reading item 1.
            line.GetItemByMembers(1, ref x, ref y, ref z, ref m, ref dimensionality);
            Assert.Equal(6, y);
            Assert.Equal(2, line.Positions.Count);

            IEnvelope envelope = ObjectFactory.CreateIEnvelope(Envelope(-1, -2, 3, 4), true);
            Assert.Equal(new[] { -1.0, -2, 3, 4 }, new[] { envelope.MinX, envelope.MinY, envelope.MaxX, envelope.MaxY });
            // The envelope from (-1, -2) to (3, 4) has extent in both directions, so IsEmpty is
            // false.
            Assert.False(envelope.IsEmpty);

            Assert.Null(ObjectFactory.CreateIPoint(IntPtr.Zero, true));
            Assert.Null(ObjectFactory.CreateIEnvelope(IntPtr.Zero, true));
        }

        [Fact]
        public void CollectionsKeepTheirNativeItems()
        {
            DirectPositionCollection positions = new DirectPositionCollection(NativeMethods.Create("GisDirectPositionCollection"), true);
            IDirectPosition first = ObjectFactory.CreateIDirectPosition(Position(1, 0, 0, 0), true);
            IDirectPosition second = ObjectFactory.CreateIDirectPosition(Position(2, 0, 0, 0), true);
            IDirectPosition third = ObjectFactory.CreateIDirectPosition(Position(3, 0, 0, 0), true);
            // Add returns the index the item lands at. Inserting second at 1 then shifts third
            // from 1 to 2, which IndexOf reports.
            Assert.Equal(0, positions.Add(first));
            Assert.Equal(1, positions.Add(third));
            positions.Insert(1, second);
            Assert.Equal(3, positions.Count);
            Assert.Equal(2, positions[1].X);
            Assert.True(positions.Contains(third));
            Assert.Equal(2, positions.IndexOf(third));

            // After second is removed the list is first, third; setting index 0 makes it second,
            // third, so enumeration yields X values 2 and 3.
            positions.Remove(second);
            Assert.False(positions.Contains(second));
            positions[0] = second;
            var xs = new List<double>();
            foreach (IDirectPosition position in positions)
                xs.Add(position.X);
            Assert.Equal(new[] { 2.0, 3 }, xs);

            IDirectPosition[] copy = new IDirectPosition[3];
            // Two items copied from index 1 fill slots 1 and 2 of the three-slot array, leaving
            // slot 0 null.
            positions.CopyTo(copy, 1);
            Assert.Equal(3, copy[2].X);
            object[] untyped = new object[2];
            ((ICollection)positions).CopyTo(untyped, 0);
            Assert.Equal(2, ((IDirectPosition)untyped[0]).X);

            // RemoveAt(0) leaves one item and Clear empties the list. Copying an empty collection
            // into an empty array at 0 must not throw, checked typed and untyped and on a second
            // collection type.
            positions.RemoveAt(0);
            Assert.Single(positions);
            positions.Clear();
            Assert.Empty(positions);
            positions.CopyTo(new IDirectPosition[0], 0);
            ((ICollection)positions).CopyTo(new object[0], 0);
            GeometryCollection geometries = new GeometryCollection(NativeMethods.Create("GisGeometryCollection"), true);
            geometries.CopyTo(new IGeometry[0], 0);
            ((ICollection)geometries).CopyTo(new object[0], 0);

            // Polygon and ring collections accept wrappers made by the factory and give a non-null
            // item back at index 0.
            PolygonCollection polygons = new PolygonCollection(NativeMethods.Create("GisPolygonCollection"), true);
            polygons.Add(ObjectFactory.CreateIPolygon(Native("GisIPolygon"), true));
            Assert.NotNull(polygons[0]);
            RingCollection rings = new RingCollection(NativeMethods.Create("GisRingCollection"), true);
            rings.Add(ObjectFactory.CreateIRing(Native("GisIRing"), true));
            Assert.NotNull(rings[0]);
        }

        [Fact]
        public void CopyToRejectsNullNegativeAndShortArrays()
        {
            PointCollection points = new PointCollection(NativeMethods.Create("GisPointCollection"), true);
            points.Add(ObjectFactory.CreateIPoint(Native("GisIPoint"), true));
            points.Add(ObjectFactory.CreateIPoint(Native("GisIPoint"), true));
            // With two points, a null array, a negative index and a start index leaving fewer
            // slots than items each throw; the untyped CopyTo checks length the same way.
            Assert.Throws<ArgumentNullException>(() => points.CopyTo(null, 0));
            Assert.Throws<ArgumentOutOfRangeException>(() => points.CopyTo(new IPoint[2], -1));
            Assert.Throws<ArgumentException>(() => points.CopyTo(new IPoint[2], 1));
            Assert.Throws<ArgumentException>(() => ((ICollection)points).CopyTo(new object[1], 0));
        }

        [Fact]
        public void PositionsAndEnvelopesCompareByValue()
        {
            DirectPositionImpl a = new DirectPositionImpl(Position(1.5, 2, 3, 4), true);
            DirectPositionImpl b = new DirectPositionImpl(Position(1.5, 2, 3, 4), true);
            DirectPositionImpl c = new DirectPositionImpl(Position(1.5, 2, 3, 5), true);
            // == and Equals compare coordinates, not handles: a and b are separate native objects
            // with equal X, Y, Z, M, while c differs only in M. Comparing with null gives false
            // rather than throwing.
            Assert.True(a == b);
            Assert.False(a != b);
            Assert.True(a.Equals(b));
            // Equal positions must hash alike, or they would misbehave as dictionary keys.
            Assert.Equal(a.GetHashCode(), b.GetHashCode());
            Assert.True(a != c);
            Assert.False(a.Equals(c));
            Assert.False(a == null);

            EnvelopeImpl e = new EnvelopeImpl(Envelope(0, 0, 2, 2), true);
            EnvelopeImpl f = new EnvelopeImpl(Envelope(0, 0, 2, 2), true);
            // g differs from e only in MaxY, 3 against 2.
            EnvelopeImpl g = new EnvelopeImpl(Envelope(0, 0, 2, 3), true);
            Assert.True(e == f);
            Assert.True(e.Equals(f));
            Assert.Equal(e.GetHashCode(), f.GetHashCode());
            Assert.True(e != g);
            Assert.False(e.Equals(g));
        }

        [Fact]
        public void DisposingReleasesTheNativeObjectOnlyWhenOwned()
        {
            IntPtr owned = Position(1, 0, 0, 0);
            // The extra AddRef lets the object outlive its owning wrapper. The first Dispose
            // releases one reference and the second must not release again, so X stays readable
            // until the explicit Release.
            NativeMethods.AddRef(owned.ToPointer());
            IDirectPosition wrapper = ObjectFactory.CreateIDirectPosition(owned, true);
            wrapper.Dispose();
            wrapper.Dispose();
            Assert.Equal(1, NativeMethods.Get<double>(owned.ToPointer(), "X"));
            NativeMethods.Release(owned.ToPointer());
            Assert.Throws<ObjectDisposedException>(() => NativeMethods.Get<double>(owned.ToPointer(), "X"));

            IntPtr borrowed = Position(2, 0, 0, 0);
            // A wrapper made with autoDelete false leaves the native object alive when disposed.
            ObjectFactory.CreateIDirectPosition(borrowed, false).Dispose();
            Assert.Equal(2, NativeMethods.Get<double>(borrowed.ToPointer(), "X"));

            IntPtr polygon = Native("GisIPolygon");
            ((IPolygonImp)ObjectFactory.CreateIPolygon(polygon, true)).Destroy();
            Assert.Throws<ObjectDisposedException>(() => NativeMethods.IsA(polygon.ToPointer(), "GisIPolygon"));
            IntPtr ring = Native("GisILinearRing");
            ((ILinearRingImp)ObjectFactory.CreateILinearRing(ring, true)).Destroy();
            Assert.Throws<ObjectDisposedException>(() => NativeMethods.IsA(ring.ToPointer(), "GisILinearRing"));

            IntPtr reader = Native("FdoXmlFeatureReader");
            // The feature reader from the Fdo factory follows the same rule: when the wrapper does
            // not own it, disposing does not free it.
            Autodesk.Gis.Fdo.ObjectFactory.CreateXmlFeatureReader(reader, false).Dispose();
            Assert.True(NativeMethods.IsA(reader.ToPointer(), "FdoXmlFeatureReader"));
        }
    }
}
