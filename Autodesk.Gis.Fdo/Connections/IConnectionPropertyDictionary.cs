/*
 * Declares a disposable set of string connection properties: PropertyNames lists the names, and
 * every other member takes a name to read, set, default, flag, enumerate or localize it.
 */
using System;

namespace Autodesk.Gis.Fdo.Connections
{
    public interface IConnectionPropertyDictionary : IDisposable
    {
        String []  PropertyNames { get; }
        string GetProperty(string name);
        void SetProperty(string name, string value);
        string GetPropertyDefault(string name);
        bool IsPropertyRequired(string name);
        bool IsPropertyProtected(string name);
        bool IsPropertyEnumerable(string name);
        String[] EnumeratePropertyValues(string name);
        String GetLocalizedName(string name);
    }
}
