// Stands in for the native library: the provider registry, the connection manager and the one
// stand-in provider, Stub.Folder.1.0, whose connections open a file of a folder.
using System;
using System.Collections.Generic;
using System.IO;

/// <summary>A provider as the native registry keeps it.</summary>
internal class ProviderEntry
{
   public string Name, DisplayName, Description, Version, FdoVersion, LibraryPath;
}

/// <summary>The native provider registry, held in memory: it starts with the stand-in provider.</summary>
internal unsafe class NativeProviderRegistry : NativeObject
{
   public readonly List<ProviderEntry> Providers = new List<ProviderEntry>();

   public NativeProviderRegistry()
   {
      Types = new[] { "IProviderRegistry" };
      Providers.Add(new ProviderEntry
      {
         Name = "Stub.Folder.1.0",
         DisplayName = "Folder (stand-in)",
         Description = "Opens a file of a folder; stands in for a native provider",
         Version = "1.0.0.0",
         FdoVersion = "1.0.0.0",
         LibraryPath = FolderConnection.Library
      });
   }

   public ProviderEntry Find(string name)
   {
      return Providers.Find(provider => provider.Name == name);
   }

   /// <summary>
   /// Registrations live only in this in-memory list, so RegisterProvider and UnregisterProvider
   /// last only for the running process, unlike FDO, whose registry is kept in its providers.xml
   /// file.
   /// </summary>
   public override bool Invoke(string method, object[] args, out object result)
   {
      result = null;
      switch (method)
      {
         case "GetProviders":
            IntPtr names = NativeMethods.Create("FdoProviderCollection");
            foreach (ProviderEntry provider in Providers)
               NativeMethods.Add(names.ToPointer(), provider.Name);
            result = names;
            return true;
         case "RegisterProvider":
            Providers.RemoveAll(provider => provider.Name == (string)args[0]);
            Providers.Add(new ProviderEntry
            {
               Name = (string)args[0],
               DisplayName = (string)args[1],
               Description = (string)args[2],
               Version = (string)args[3],
               FdoVersion = (string)args[4],
               LibraryPath = (string)args[5]
            });
            return true;
         case "UnregisterProvider":
            Providers.RemoveAll(provider => provider.Name == (string)args[0]);
            return true;
      }
      return false;
   }
}

/// <summary>The native connection manager: it connects to the providers of the registry.</summary>
internal class NativeConnectionManager : NativeObject
{
   public NativeProviderRegistry Registry;

   /// <summary>
   /// Unlike FDO, which loads the provider library at the registered LibraryPath, this stub loads
   /// nothing: it accepts only a path whose file name is StubFolderProvider.dll and otherwise
   /// throws DllNotFoundException.
   /// </summary>
   public override bool Invoke(string method, object[] args, out object result)
   {
      result = null;
      if (method != "CreateConnection")
         return false;
      ProviderEntry provider = Registry.Find((string)args[0]);
      if (provider == null)
         throw new ArgumentException("no provider is registered as " + args[0]);
      if (Path.GetFileName(provider.LibraryPath) != FolderConnection.Library)
         throw new DllNotFoundException("no stand-in provider in " + provider.LibraryPath);
      result = NativeMethods.Add(new FolderConnection(provider));
      return true;
   }
}

/// <summary>
/// A connection of the stand-in provider. Its connection string holds the properties as
/// name=value; pairs; Open looks for the file File in the folder Folder.
/// </summary>
internal class FolderConnection : NativeObject
{
   public const string Library = "StubFolderProvider.dll";

   // The values of the managed ConnectionState.
   const int Closed = 1, Open = 2, Pending = 3;

   public FolderConnection(ProviderEntry provider)
   {
      Types = new[] { "FdoIConnection" };
      Members["ConnectionString"] = "";
      Members["ConnectionState"] = Closed;
      NativeObject info = new NativeObject { Types = new[] { "FdoIConnectionInfo" } };
      info.Members["ProviderName"] = provider.Name;
      info.Members["ProviderDisplayName"] = provider.DisplayName;
      info.Members["ProviderDescription"] = provider.Description;
      info.Members["ProviderVersion"] = provider.Version;
      info.Members["FeatureDataObjectsVersion"] = provider.FdoVersion;
      info.Members["ConnectionProperties"] = NativeMethods.Add(new FolderProperties(this));
      Members["ConnectionInfo"] = NativeMethods.Add(info);
   }

   string ConnectionString
   {
      get { return (string)Members["ConnectionString"] ?? ""; }
      set { Members["ConnectionString"] = value; }
   }

   public string GetProperty(string name)
   {
      foreach (string pair in ConnectionString.Split(';'))
         if (pair.Trim().StartsWith(name + "="))
            return pair.Trim().Substring(name.Length + 1);
      return "";
   }

   /// <summary>Replaces the pair of the property in place, or appends one.</summary>
   public void SetProperty(string name, string value)
   {
      string text = "", pair = name + "=" + value + ";";
      foreach (string old in ConnectionString.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
      {
         if (old.Trim().StartsWith(name + "="))
         {
            text += pair;
            pair = "";
         }
         else
            text += old.Trim() + ";";
      }
      ConnectionString = text + pair;
   }

   /// <summary>The names of the files in Folder, sorted; none when it is no directory.</summary>
   public string[] Files()
   {
      string folder = GetProperty("Folder");
      if (!Directory.Exists(folder))
         return new string[0];
      string[] files = Array.ConvertAll(Directory.GetFiles(folder), Path.GetFileName);
      Array.Sort(files, StringComparer.Ordinal);
      return files;
   }

   public override bool Invoke(string method, object[] args, out object result)
   {
      switch (method)
      {
         case "Open":
            string folder = GetProperty("Folder"), file = GetProperty("File");
            if (folder.Length == 0)
               throw new InvalidOperationException("the property Folder is required");
            if (!Directory.Exists(folder))
               result = Closed;
            else if (file.Length == 0)
               result = Pending;
            else
               result = Array.IndexOf(Files(), file) >= 0 ? Open : Closed;
            Members["ConnectionState"] = result;
            return true;
         case "Close":
            result = Members["ConnectionState"] = Closed;
            return true;
         case "CreateCommand":
            // CommandType_Select gives a native FdoISelect, and so on.
            result = NativeMethods.Create("FdoI" + args[0].ToString().Replace("CommandType_", ""), "FdoICommand");
            return true;
      }
      result = null;
      return false;
   }
}

/// <summary>The property dictionary of a Folder connection: Folder, File, ReadOnly, Password.</summary>
internal class FolderProperties : NativeObject
{
   static readonly Dictionary<string, string> localizedNames = new Dictionary<string, string>
   {
      { "Folder", "Data folder" }, { "File", "File name" }, { "ReadOnly", "Read-only" }, { "Password", "Password" }
   };

   readonly FolderConnection connection;

   public FolderProperties(FolderConnection connection)
   {
      this.connection = connection;
      Types = new[] { "FdoIConnectionPropertyDictionary" };
      Members["PropertyNames"] = new[] { "Folder", "File", "ReadOnly", "Password" };
   }

   public override bool Invoke(string method, object[] args, out object result)
   {
      string name = args.Length > 0 ? (string)args[0] : null;
      result = null;
      switch (method)
      {
         case "GetProperty":
            result = connection.GetProperty(name);
            return true;
         case "SetProperty":
            connection.SetProperty(name, (string)args[1]);
            return true;
         case "GetPropertyDefault":
            result = name == "ReadOnly" ? "FALSE" : "";
            return true;
         case "IsPropertyRequired":
            result = name == "Folder";
            return true;
         case "IsPropertyProtected":
            result = name == "Password";
            return true;
         case "IsPropertyEnumerable":
            result = name == "File" || name == "ReadOnly";
            return true;
         case "EnumeratePropertyValues":
            result = name == "File" ? connection.Files() : name == "ReadOnly" ? new[] { "FALSE", "TRUE" } : new string[0];
            return true;
         case "GetLocalizedName":
            string localized;
            result = localizedNames.TryGetValue(name, out localized) ? localized : name;
            return true;
      }
      return false;
   }
}

public static unsafe partial class NativeMethods
{
   static readonly NativeProviderRegistry providerRegistry = new NativeProviderRegistry();
   static IntPtr providerRegistryHandle, connectionManagerHandle;

   /// <summary>The native provider registry; the caller gets a reference of its own.</summary>
   public static IntPtr GetProviderRegistry()
   {
      lock (table)
      {
         if (providerRegistryHandle == IntPtr.Zero)
            providerRegistryHandle = Add(providerRegistry);
         AddRef(providerRegistryHandle.ToPointer());
         return providerRegistryHandle;
      }
   }

   /// <summary>The native connection manager; the caller gets a reference of its own.</summary>
   public static IntPtr GetConnectionManager()
   {
      lock (table)
      {
         if (connectionManagerHandle == IntPtr.Zero)
            connectionManagerHandle = Add(new NativeConnectionManager { Types = new[] { "FdoIConnectionManager" }, Registry = providerRegistry });
         AddRef(connectionManagerHandle.ToPointer());
         return connectionManagerHandle;
      }
   }
}
