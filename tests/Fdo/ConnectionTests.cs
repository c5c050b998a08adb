/*
 * Exercises the connection layer against the provider registered as Stub.Folder.1.0. It opens a
 * connection by setting its properties, registers and unregisters providers in the native
 * registry, and reads back command settings. Tests share no state: each creates its own connection
 * through FeatureAccessManager and, where files matter, its own uniquely named temporary folder.
 */
using System;
using System.IO;
using System.Linq;
using Autodesk.Gis.Fdo;
using Autodesk.Gis.Fdo.ClientServices;
using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Commands.Feature;
using Autodesk.Gis.Fdo.Commands.LongTransaction;
using Autodesk.Gis.Fdo.Connections;
using Autodesk.Gis.Fdo.Expression;
using Xunit;

namespace Tests.Fdo
{
    /// <summary>Connections of the stand-in Folder provider, its registry and the commands of a connection.</summary>
    public unsafe class ConnectionTests
    {
        static IConnection Connect()
        {
            return FeatureAccessManager.GetConnectionManager().CreateConnection("Stub.Folder.1.0");
        }

        /// <summary>
        /// Each call makes a new folder under the temp path named by a fresh GUID, so no two tests
        /// see each other's files. The files are written empty because only their names matter to
        /// the provider. Nothing here deletes the folders.
        /// </summary>
        internal static string FolderWith(params string[] files)
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            foreach (string file in files)
                File.WriteAllText(Path.Combine(folder, file), "");
            return folder;
        }

        [Fact]
        public void AFolderConnectionOpensByItsProperties()
        {
            string folder = FolderWith("roads.shp", "rivers.shp");
            IConnection connection = Connect();
            Assert.Equal("Stub.Folder.1.0", connection.ConnectionInfo.ProviderName);
            IConnectionPropertyDictionary properties = connection.ConnectionInfo.ConnectionProperties;
            Assert.Equal(new[] { "Folder", "File", "ReadOnly", "Password" }, properties.PropertyNames);
            Assert.True(properties.IsPropertyRequired("Folder"));
            Assert.False(properties.IsPropertyRequired("File"));
            Assert.True(properties.IsPropertyProtected("Password"));
            Assert.True(properties.IsPropertyEnumerable("ReadOnly"));
            // Defaults and enumerated values come back as strings, so the boolean ReadOnly
            // property reads "FALSE" rather than a bool.
            Assert.Equal("FALSE", properties.GetPropertyDefault("ReadOnly"));
            Assert.Equal(new[] { "FALSE", "TRUE" }, properties.EnumeratePropertyValues("ReadOnly"));
            Assert.Equal(ConnectionState.ConnectionState_Closed, connection.ConnectionState);

            // Open reports its outcome through the returned state rather than by throwing: a
            // folder that does not exist leaves it Closed.
            properties.SetProperty("Folder", Path.Combine(folder, "missing"));
            Assert.Equal(ConnectionState.ConnectionState_Closed, connection.Open());
            properties.SetProperty("Folder", folder);
            // With only the required Folder set, the provider answers Pending. Only then does File
            // enumerate the folder's .shp names, sorted, which is why File is set after this call.
            Assert.Equal(ConnectionState.ConnectionState_Pending, connection.Open());
            Assert.Equal(new[] { "rivers.shp", "roads.shp" }, properties.EnumeratePropertyValues("File"));
            properties.SetProperty("File", "roads.shp");
            Assert.Equal(ConnectionState.ConnectionState_Open, connection.Open());
            // The connection string lists only the properties that were set, each written as
            // Name=value followed by a semicolon, so ReadOnly and Password do not appear.
            Assert.Equal("Folder=" + folder + ";File=roads.shp;", connection.ConnectionString);
            connection.Close();
            Assert.Equal(ConnectionState.ConnectionState_Closed, connection.ConnectionState);

            // Assigning the connection string writes through to the same property dictionary,
            // which is how File reads back none.shp; a file missing from the folder makes Open
            // return Closed.
            connection.ConnectionString = "Folder=" + folder + ";File=none.shp;";
            Assert.Equal("none.shp", properties.GetProperty("File"));
            Assert.Equal(ConnectionState.ConnectionState_Closed, connection.Open());
            properties.SetProperty("Folder", "");
            // An empty Folder is treated as an error rather than a state, so Open throws
            // InvalidOperationException; an unknown provider name makes CreateConnection throw
            // ArgumentException.
            Assert.Throws<InvalidOperationException>(() => connection.Open());

            Assert.Throws<ArgumentException>(() => FeatureAccessManager.GetConnectionManager().CreateConnection("No.Such.1.0"));
        }

        [Fact]
        public void TheRegistryListsRegistersAndUnregistersProviders()
        {
            Autodesk.Gis.Fdo.IProviderRegistry registry = ObjectFactory.CreateIProviderRegistry(NativeMethods.GetProviderRegistry(), true);
            Assert.Contains("Stub.Folder.1.0", registry.GetProviders().Cast<string>());

            // The provider is registered with a library that cannot be loaded, so it shows up in
            // the list, but creating a connection throws DllNotFoundException. Unregistering it
            // removes it from the list again.
            registry.RegisterProvider("Test.Other.1.0", "Other", "no stand-in", "1.0", "1.0", "other.dll", false);
            Assert.Contains("Test.Other.1.0", registry.GetProviders().Cast<string>());
            Assert.Throws<DllNotFoundException>(() => FeatureAccessManager.GetConnectionManager().CreateConnection("Test.Other.1.0"));
            registry.UnregisterProvider("Test.Other.1.0");
            Assert.DoesNotContain("Test.Other.1.0", registry.GetProviders().Cast<string>());
        }

        [Fact]
        public void CommandsKeepWhatIsSetAndWrapWhatTheyReturn()
        {
            IConnection connection = Connect();
            ICreateLongTransaction create = (ICreateLongTransaction)connection.CreateCommand(CommandType.CommandType_CreateLongTransaction);
            create.Name = "survey";
            Assert.Equal("survey", create.Name);

            ISelect select = (ISelect)connection.CreateCommand(CommandType.CommandType_Select);
            Identifier roads = new Identifier(NativeMethods.Create("FdoIdentifier"), true);
            select.FeatureClassName = roads;
            // Identity is checked on the native handles because each read of FeatureClassName or
            // Filter returns a new wrapper around the handle that was set.
            Assert.Equal(roads.UnmanagedObject, select.FeatureClassName.UnmanagedObject);
            Autodesk.Gis.Fdo.Filter.Filter filter = new Autodesk.Gis.Fdo.Filter.Filter(NativeMethods.Create("FdoFilter"), true);
            select.Filter = filter;
            Assert.Equal(filter.UnmanagedObject, select.Filter.UnmanagedObject);
            IFeatureReader reader = select.Execute();
            Assert.NotNull(reader);
            // Execute must give a reader whose wrapper holds a non-zero native handle, reached
            // through the Disposable cast.
            Assert.NotEqual(IntPtr.Zero, ((Autodesk.Gis.Runtime.Disposable)reader).UnmanagedObject);
        }
    }
}
