/*
 * Checks the managed expression and value types against native objects built directly through
 * NativeMethods. Each value wrapper converts to the primitive held in its native Value, large
 * object values copy their bytes out, an InCondition is composed from existing wrappers, and
 * several collection types follow one ICollection contract. The Value helper is the shared entry
 * point: it creates a native object of the given type name and sets its Value member.
 */
using System;
using System.Collections;
using System.Reflection;
using Autodesk.Gis.Fdo;
using Autodesk.Gis.Fdo.Expression;
using Autodesk.Gis.Fdo.Filter;
using Autodesk.Gis.Fdo.Providers.Rdbms.Override;
using Xunit;

namespace Tests.Fdo
{
    public unsafe class ExpressionTests
    {
        /// <summary>
        /// Callers hand the returned handle to a wrapper with autoDelete true, which then owns it.
        /// </summary>
        static IntPtr Value(string type, object value)
        {
            IntPtr native = NativeMethods.Create(type);
            NativeMethods.Set(native.ToPointer(), "Value", value);
            return native;
        }

        [Fact]
        public void ValuesConvertToWhatTheNativeValueHolds()
        {
            // Each explicit cast reads the native Value. The casts on the literals make Set store
            // the width the wrapper reads, for example (short)-3 for Int16Value.
            Assert.True((bool)new BooleanValue(Value("FdoBooleanValue", true), true));
            Assert.Equal(7, (byte)new ByteValue(Value("FdoByteValue", (byte)7), true));
            Assert.Equal(-3, (short)new Int16Value(Value("FdoInt16Value", (short)-3), true));
            Assert.Equal(1 << 20, (int)new Int32Value(Value("FdoInt32Value", 1 << 20), true));
            Assert.Equal(1L << 40, (long)new Int64Value(Value("FdoInt64Value", 1L << 40), true));
            Assert.Equal(1.5f, (float)new SingleValue(Value("FdoSingleValue", 1.5f), true));
            Assert.Equal(2.25, (double)new DoubleValue(Value("FdoDoubleValue", 2.25), true));
            // DecimalValue is set from a double and read back through a double cast, so 0.1 must
            // come back exactly.
            Assert.Equal(0.1, (double)new DecimalValue(Value("FdoDecimalValue", 0.1), true));
            StringValue text = new StringValue(Value("FdoStringValue", "Straße"), true);
            Assert.Equal("Straße", (string)text);
            // Converting twice checks that reading neither consumes nor alters the native string,
            // non-ASCII characters included.
            Assert.Equal("Straße", (string)text);
        }

        [Fact]
        public void ALargeObjectValueCopiesItsNativeBytes()
        {
            IntPtr native = Value("FdoBLOBValue", new byte[] { 1, 2, 3 });
            BLOBValue value = new BLOBValue(native, true);
            byte[] bytes = (byte[])value;
            Assert.Equal(new byte[] { 1, 2, 3 }, bytes);
            // The array the conversion returns is a managed copy: writing 9 into it still leaves
            // the next conversion reading 1, 2, 3.
            bytes[0] = 9;
            Assert.Equal(new byte[] { 1, 2, 3 }, (byte[])value);
            // Each conversion dropped only its own reference: the value's keeps the array alive.
            MgGisRawTypes.MgByteArray* held = NativeMethods.AppGetBinaryData(native.ToPointer());
            // The decrement below hands back the reference that AppGetBinaryData took, restoring
            // the count the value alone holds.
            Assert.Equal(2, held->m_iRefCount);
            Assert.Equal(3, ((byte*)held->m_pData)[2]);
            held->m_iRefCount--;
            // An empty CLOB converts to an empty array, not null.
            Assert.Empty((byte[])new CLOBValue(Value("FdoCLOBValue", new byte[0]), true));
        }

        [Fact]
        public void AnInConditionIsMadeOverItsIdentifierAndValues()
        {
            Identifier name = new Identifier(NativeMethods.Create("FdoIdentifier"), true);
            ValueExpressionCollection values = new ValueExpressionCollection(NativeMethods.Create("FdoValueExpressionCollection"), true);
            // The condition is made over the native handles of the given wrappers, so its
            // PropertyName and Values members are the very objects passed in.
            InCondition condition = new InCondition(name, values);
            void* native = condition.UnmanagedObject.ToPointer();
            Assert.True(NativeMethods.IsA(native, "FdoInCondition"));
            Assert.Equal(name.UnmanagedObject, NativeMethods.Get<IntPtr>(native, "PropertyName"));
            Assert.Equal(values.UnmanagedObject, NativeMethods.Get<IntPtr>(native, "Values"));
        }

        [Fact]
        public void CollectionsCountIndexAndCopyUnderOneRule()
        {
            // OvPropertyDefinitionCollection is built by reflection through its non-public
            // instance constructor, with the same handle and ownership arguments as the factory
            // calls.
            ICollection[] collections =
            {
                ObjectFactory.CreateFeatureSchemaCollection(NativeMethods.Create("FdoFeatureSchemaCollection"), true),
                ObjectFactory.CreateXmlClassMappingCollection(NativeMethods.Create("FdoXmlClassMappingCollection"), true),
                ObjectFactory.CreateParameterValueCollection(NativeMethods.Create("FdoParameterValueCollection"), true),
                ObjectFactory.CreateEDataValueCollection(NativeMethods.Create("FdoDataValueCollection"), true),
                (ICollection)Activator.CreateInstance(typeof(OvPropertyDefinitionCollection), BindingFlags.Instance | BindingFlags.NonPublic, null,
                    new object[] { NativeMethods.Create("FdoRdbmsOvPropertyDefinitionCollection"), true }, null),
            };
            foreach (ICollection collection in collections)
            {
                void* native = ((Autodesk.Gis.Runtime.Disposable)collection).UnmanagedObject.ToPointer();
                // Copying the still-empty collection into an empty array at index 0 must succeed.
                collection.CopyTo(new object[0], 0);
                NativeMethods.Add(native, NativeMethods.Create("Item"));
                NativeMethods.Add(native, NativeMethods.Create("Item"));
                Assert.Equal(2, collection.Count);
                Assert.NotNull(((IList)collection)[1]);
                object[] copy = new object[3];
                // With two items, start index 1 in a three-slot array fills slots 1 and 2. Start
                // index 2 leaves room for only one item and must throw ArgumentException; a
                // negative index throws ArgumentOutOfRangeException and a null array throws
                // ArgumentNullException.
                collection.CopyTo(copy, 1);
                Assert.NotNull(copy[2]);
                Assert.Throws<ArgumentException>(() => collection.CopyTo(new object[3], 2));
                Assert.Throws<ArgumentOutOfRangeException>(() => collection.CopyTo(new object[3], -1));
                Assert.Throws<ArgumentNullException>(() => collection.CopyTo(null, 0));
            }
        }
    }
}
