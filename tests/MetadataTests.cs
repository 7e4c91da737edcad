/*
 * Tests the designer helpers in two ways. Against the design assembly, every control type must
 * have metadata and only two may be browsable. Against a hand-built table, the default-shown rule
 * and the last-wins rule must hold.
 */
using Example;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Syncfusion.Windows.PdfViewer;
using System;
using System.Linq;
using Xunit;

namespace Tests
{
    public class MetadataTests
    {
        [Fact]
        public void DesignerShowsOnlyTheViewerAndTheDocumentViewInTheToolbox()
        {
            AttributeTable table = Designer.LoadTables("Syncfusion.PdfViewer.WPF.VisualStudio.Design").Single();

            // Sorting both sides by name removes any dependence on dictionary key order. Any
            // control type that has no table entry fails the check.
            Assert.Equal(typeof(PdfViewerControl).Assembly.GetTypes().OrderBy(type => type.Name), table.AttributedTypes.OrderBy(type => type.Name));
            Assert.Equal(new[] { typeof(PdfDocumentView), typeof(PdfViewerControl) }, table.AttributedTypes.Where(type => Designer.IsBrowsable(table, type)).OrderBy(type => type.Name));
        }

        [Fact]
        public void DesignerShowsATypeWithoutTheAttributeAndTakesTheLastOneAdded()
        {
            AttributeTableBuilder builder = new AttributeTableBuilder();
            builder.AddCustomAttributes(typeof(PdfViewerControl), new ObsoleteAttribute());
            // Yes is added before No, so the last-wins rule must give hidden.
            builder.AddCustomAttributes(typeof(PdfDocumentView), ToolboxBrowsableAttribute.Yes, ToolboxBrowsableAttribute.No);
            AttributeTable table = builder.CreateTable();

            Assert.True(Designer.IsBrowsable(table, typeof(PdfViewerControl)));
            Assert.False(Designer.IsBrowsable(table, typeof(PdfDocumentView)));
        }
    }
}
