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
            IntPtr native = Module1.Create("GisSpatialGridTransform");
            new SpatialGridTransform(native, true).Close();
            Assert.Throws<ObjectDisposedException>(() => Module1.Get<int>(native.ToPointer(), "Rows"));
        }
    }
}
