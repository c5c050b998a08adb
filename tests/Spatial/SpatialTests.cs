/*
 * Verifies that closing a SpatialGridTransform that wraps a natively created object releases it,
 * so reading that object's Rows afterwards throws ObjectDisposedException.
 */
using System;
using Autodesk.Gis.Spatial;
using Xunit;

namespace Tests.Spatial
{
    public unsafe class SpatialTests
    {
        [Fact]
        public void ClosingAGridTransformReleasesItsNativeObject()
        {
            IntPtr native = NativeMethods.Create("GisSpatialGridTransform");
            new SpatialGridTransform(native, true).Close();
            // The raw pointer outlives the closed wrapper, letting the test probe the native
            // object directly.
            Assert.Throws<ObjectDisposedException>(() => NativeMethods.Get<int>(native.ToPointer(), "Rows"));
        }
    }
}
