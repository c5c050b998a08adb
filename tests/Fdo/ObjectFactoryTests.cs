/*
 * Pins down the dispatch rules of ObjectFactory. Every public static Create method returns null
 * for a zero handle, and CreateICommand picks its interface from the command type.
 * CreatePhysicalElementMapping tries the concrete mapping types in a fixed order, and the shape
 * provider's own factory wraps its class collection and definitions.
 */
using System;
using System.Linq;
using System.Reflection;
using Autodesk.Gis.Fdo;
using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Commands.Schema;
using Autodesk.Gis.Fdo.Xml;
using Xunit;

namespace Tests.Fdo
{
    public unsafe class ObjectFactoryTests
    {
        [Fact]
        public void AZeroHandleGivesNullFromEveryFactory()
        {
            // Every public static method whose name starts with Create is gathered, so any such
            // factory is covered without being named here.
            MethodInfo[] factories = typeof(ObjectFactory).GetMethods(BindingFlags.Public | BindingFlags.Static)
                .Where(method => method.Name.StartsWith("Create")).ToArray();
            Assert.NotEmpty(factories);
            foreach (MethodInfo factory in factories)
            {
                // A method with three parameters is taken to be the command factory, whose third
                // argument is a CommandType; every other method gets just the handle and the
                // ownership flag.
                object[] args = factory.GetParameters().Length == 3
                    ? new object[] { IntPtr.Zero, true, CommandType.CommandType_Select }
                    : new object[] { IntPtr.Zero, true };
                Assert.Null(factory.Invoke(null, args));
            }
        }

        [Fact]
        public void CreateICommandGivesTheInterfaceOfEachCommandType()
        {
            foreach (CommandType type in Enum.GetValues(typeof(CommandType)))
            {
                ICommand command = ObjectFactory.CreateICommand(NativeMethods.Create("FdoICommand"), true, type);
                // CommandType_FirstProviderCommand is the one value with no interface, so the
                // factory returns null for it.
                if (type == CommandType.CommandType_FirstProviderCommand)
                {
                    Assert.Null(command);
                    continue;
                }
                // The expected name is the enum name without its prefix plus a leading I:
                // CommandType_Select gives ISelect. StartsWith also accepts interfaces whose names
                // extend it.
                string name = "I" + type.ToString().Substring("CommandType_".Length);
                Assert.Contains(command.GetType().GetInterfaces(), face => face.Name.StartsWith(name));
            }
        }

        [Fact]
        public void ElementMappingsAreTriedInTheFactorysOrder()
        {
            // Native objects carrying several type names show which check wins. One that is both a
            // class mapping and an element mapping comes back as XmlClassMapping. One that is both
            // an element mapping and a schema mapping comes back as XmlElementMapping.
            Assert.IsType<XmlClassMapping>(ObjectFactory.CreatePhysicalElementMapping(NativeMethods.Create("FdoXmlClassMapping", "FdoPhysicalClassMapping", "FdoXmlElementMapping"), true));
            Assert.IsType<XmlElementMapping>(ObjectFactory.CreatePhysicalElementMapping(NativeMethods.Create("FdoXmlElementMapping", "FdoPhysicalSchemaMapping"), true));
            Assert.IsType<PhysicalSchemaMapping>(ObjectFactory.CreatePhysicalElementMapping(NativeMethods.Create("FdoPhysicalSchemaMapping"), true));
            // The last candidate wraps any other handle as it is, so the fallback is not reached.
            Assert.IsType<XmlElementMapping>(ObjectFactory.CreatePhysicalElementMapping(NativeMethods.Create("FdoPhysicalElementMapping"), true));
            Assert.Null(ObjectFactory.CreatePhysicalElementMapping(IntPtr.Zero, true));
        }

        [Fact]
        public void TheShapeOverrideFactoryWrapsItsNativeObjects()
        {
            IntPtr native = NativeMethods.Create("FdoShpOvClassCollection");
            IntPtr definition = NativeMethods.Create("FdoShpOvClassDefinition");
            NativeMethods.Add(native.ToPointer(), definition);
            var classes = Autodesk.Gis.Fdo.Providers.Shape.Override.ObjectFactory.CreateClassCollection(native, true);
            Assert.Equal(1, classes.Count);
            // The indexer and CreateClassDefinition both wrap the same native pointer; passing
            // false means the second wrapper does not take ownership.
            Assert.Equal(definition, classes[0].UnmanagedObject);
            Assert.Equal(definition, Autodesk.Gis.Fdo.Providers.Shape.Override.ObjectFactory.CreateClassDefinition(definition, false).UnmanagedObject);
        }
    }
}
