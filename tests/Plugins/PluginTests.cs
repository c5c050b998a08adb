/*
 * Runs GenericProviderConnectionPlugin against the provider registered as Stub.Folder.1.0 and
 * inspects the Windows Forms controls it builds. The plug-in lays out one labelled row per
 * connection property in a TableLayoutPanel, the first of its Controls, with a Test Connection
 * button in the last cell; Cells and TestButton read that table. Tests cover the layout, getting
 * and setting parameters with change events, what Test Connection does to the rows, and resetting
 * to defaults and attaching to a host.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autodesk.Gis.Map.DataConnect.Plugins;
using Tests.Fdo;
using Xunit;

namespace Tests.Plugins
{
    /// <summary>The connection plug-in as a host joins it, over the stand-in Folder provider.</summary>
    public class PluginTests
    {
        /// <summary>
        /// A Form that names itself as the host application, so the plug-in can be attached to a
        /// real window that can be shown.
        /// </summary>
        class Host : Form, IDataConnectPluginHost
        {
            public object HostApplication
            {
                get { return this; }
            }
        }

        /// <summary>A plug-in whose provider is named after construction, as a subclass can.</summary>
        class NamedLaterPlugin : GenericProviderConnectionPlugin
        {
            /// <summary>
            /// Sets the provider name field after construction; until this is called the plug-in
            /// has no provider and builds no rows.
            /// </summary>
            public void UseProvider(string providerName)
            {
                _providerName = providerName;
            }

            public IDataConnectPluginHost Host
            {
                get { return _host; }
            }
        }

        static GenericProviderConnectionPlugin Plugin()
        {
            return new GenericProviderConnectionPlugin("Stub.Folder.1.0");
        }

        /// <summary>
        /// Takes the table to be the plug-in's first child control and returns its cells in layout
        /// order.
        /// </summary>
        static Control[] Cells(GenericProviderConnectionPlugin plugin)
        {
            TableLayoutPanel table = (TableLayoutPanel)plugin.Controls[0];
            return table.Controls.Cast<Control>().ToArray();
        }

        static Button TestButton(GenericProviderConnectionPlugin plugin)
        {
            // Single also checks that the cells hold exactly one button.
            return Cells(plugin).OfType<Button>().Single();
        }

        [Fact]
        public void TheProgramPrintsTheProviderAttributeOfItsTestClass()
        {
            // The assembly's entry point is invoked with an empty argument array while the console
            // is redirected to a StringWriter; finally restores the console even if Main throws.
            MethodInfo main = typeof(GenericProviderConnectionPlugin).Assembly.EntryPoint;
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                main.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Equal("Data Connect Connection : Class TestAttributesClass has a provider 'Autodesk.Oracle.3.0' attribute.", output.ToString().Trim());
        }

        [Fact]
        public void ThePluginHasARowPerConnectionProperty()
        {
            GenericProviderConnectionPlugin plugin = Plugin();
            Assert.Equal(new[] { "Folder", "File", "ReadOnly", "Password" }, plugin.ConnectionParameterNames);
            Control[] cells = Cells(plugin);
            // Labels follow property order and carry display text, while each input control is
            // named after its property, which the lookups by Name rely on.
            Assert.Equal(new[] { "Data folder:", "File name:", "Read-only:", "Password:" }, cells.OfType<Label>().Select(label => label.Text));
            // The protected Password property gets a text box masked with '*', and other text
            // properties get no mask, shown as '\0'.
            Assert.Equal('*', ((TextBox)cells.Single(cell => cell.Name == "Password")).PasswordChar);
            Assert.Equal('\0', ((TextBox)cells.Single(cell => cell.Name == "Folder")).PasswordChar);
            foreach (string name in new[] { "File", "ReadOnly" })
                Assert.False(Assert.IsType<ComboBox>(cells.Single(cell => cell.Name == name)).Enabled);
            Assert.Same(TestButton(plugin), cells.Last());
            Assert.Equal("Test Connection", TestButton(plugin).Text);

            // The button is enabled only once the required Folder has a non-blank value;
            // whitespace alone keeps it disabled.
            Assert.False(TestButton(plugin).Enabled);
            plugin.SetConnectionParameter("Folder", "   ");
            Assert.False(TestButton(plugin).Enabled);
            plugin.SetConnectionParameter("Folder", "/data");
            Assert.True(TestButton(plugin).Enabled);
        }

        [Fact]
        public void ParametersAreReadAndSetByNameAndReportTheirChanges()
        {
            NamedLaterPlugin plugin = new NamedLaterPlugin();
            var changed = new List<string>();
            plugin.ParameterValueChangedEvent += (sender, e) => changed.Add(e.ParameterName);
            plugin.UseProvider("Stub.Folder.1.0");
            // Resetting to defaults raises no change events. Only SetConnectionParameter calls on
            // a known property raise them, in call order.
            plugin.SetConnectionParametersToDefaults();
            Assert.Empty(changed);

            Assert.False(plugin.ConnectionParametersValid);
            plugin.SetConnectionParameter("Password", "secret");
            Assert.Equal("secret", plugin.GetConnectionParameter("Password"));
            // Validity depends on the required properties only, so a password alone is not enough,
            // while setting Folder makes it true.
            Assert.False(plugin.ConnectionParametersValid);
            plugin.SetConnectionParameter("Folder", "/data");
            Assert.True(plugin.ConnectionParametersValid);
            Assert.Equal(new[] { "Password", "Folder" }, changed);

            // An unknown name is ignored: reading it gives null and no event is raised, so the
            // count stays 2.
            plugin.SetConnectionParameter("Nothing", "x");
            Assert.Null(plugin.GetConnectionParameter("Nothing"));
            Assert.Equal(2, changed.Count);
        }

        [Fact]
        public void TestConnectionOpensTheFolderAndOffersItsFiles()
        {
            // Runs once with two files given out of order and once with a single file, checking
            // both the sorting and the one-file case.
            foreach (string[] files in new[] { new[] { "b.shp", "a.shp" }, new[] { "only.shp" } })
            {
                using (Host host = new Host())
                {
                    GenericProviderConnectionPlugin plugin = Plugin();
                    // The plug-in is attached, and its ClientControl is shown on the host, before
                    // the click, as a host would join it.
                    plugin.Attach(host);
                    host.Controls.Add(plugin.ClientControl);
                    host.Show();
                    plugin.SetConnectionParameter("Folder", ConnectionTests.FolderWith(files));
                    // Clicking opens the folder. The File combo then lists the sorted names, the
                    // first becomes the File parameter, ReadOnly takes its default "FALSE", and
                    // both combos are enabled.
                    TestButton(plugin).PerformClick();

                    Control[] cells = Cells(plugin);
                    ComboBox file = (ComboBox)cells.Single(cell => cell.Name == "File");
                    Assert.Equal(files.OrderBy(name => name), file.Items.Cast<string>());
                    Assert.Equal(files.Min(), plugin.GetConnectionParameter("File"));
                    Assert.Equal("FALSE", plugin.GetConnectionParameter("ReadOnly"));
                    Assert.True(file.Enabled);
                    Assert.True(cells.Single(cell => cell.Name == "ReadOnly").Enabled);
                }
            }
        }

        [Fact]
        public void DefaultsRebuildTheRowsAndTheHostIsHeldUntilDetached()
        {
            NamedLaterPlugin plugin = new NamedLaterPlugin();
            // With no provider named, resetting gives null parameter names and an empty table
            // rather than throwing.
            plugin.SetConnectionParametersToDefaults();
            Assert.Null(plugin.ConnectionParameterNames);
            Assert.Empty(Cells(plugin));

            plugin.UseProvider("Stub.Folder.1.0");
            plugin.SetConnectionParametersToDefaults();
            plugin.SetConnectionParameter("Folder", "/data");
            Control folder = Cells(plugin).Single(cell => cell.Name == "Folder");
            // Resetting rebuilds the rows: Folder returns to the empty string, the old Folder
            // control is gone, and the 9 cells are four labels, four inputs and the button.
            plugin.SetConnectionParametersToDefaults();
            Assert.Equal("", plugin.GetConnectionParameter("Folder"));
            Assert.DoesNotContain(folder, Cells(plugin));
            Assert.Equal(9, Cells(plugin).Length);

            using (Host host = new Host())
            {
                plugin.Attach(host);
                Assert.Same(host, plugin.Host);
                // Detach clears the held host; the plug-in serves as its own ClientControl.
                plugin.Detach();
                Assert.Null(plugin.Host);
            }
            Assert.Same(plugin, plugin.ClientControl);
        }
    }
}
