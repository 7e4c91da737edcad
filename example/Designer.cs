/*
 * Loads the design-time attribute tables that an assembly declares through assembly-level metadata
 * attributes, and reports for each attributed type whether the toolbox shows it. Main prints one
 * line per type.
 */
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using System;
using System.Linq;
using System.Reflection;

namespace Example
{
    public static class Designer
    {
        public static AttributeTable[] LoadTables(string assemblyName)
        {
            // Each provider is built with its parameterless constructor and then cast, so a
            // provider type without one, or without the interface, throws.
            return Assembly.Load(assemblyName).GetCustomAttributes<ProvideMetadataAttribute>()
                .Select(provider => ((IProvideAttributeTable)Activator.CreateInstance(provider.MetadataProviderType)).AttributeTable)
                .ToArray();
        }

        public static bool IsBrowsable(AttributeTable table, Type type)
        {
            // A type with no toolbox attribute counts as shown. When a type has several, the last
            // one wins, so Yes followed by No gives hidden.
            return (table.GetCustomAttributes(type).OfType<ToolboxBrowsableAttribute>().LastOrDefault() ?? ToolboxBrowsableAttribute.Yes).Browsable;
        }

        static void Main()
        {
            foreach (AttributeTable table in LoadTables("Syncfusion.PdfViewer.WPF.VisualStudio.Design"))
            {
                foreach (Type type in table.AttributedTypes)
                {
                    Console.WriteLine("{0} {1}", type.FullName, IsBrowsable(table, type) ? "shown" : "hidden");
                }
            }
        }
    }
}
