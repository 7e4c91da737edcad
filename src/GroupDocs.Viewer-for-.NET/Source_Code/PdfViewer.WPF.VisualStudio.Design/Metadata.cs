/*
 * Controls which PDF viewer types the WPF designer in Visual Studio shows in its Toolbox. The
 * assembly-level ProvideMetadata attribute names the Metadata class as the metadata provider. The
 * designer reads that class's AttributeTable property to get design-time attributes, and it
 * applies them to the listed types without changing their own assemblies. Only PdfViewerControl
 * and PdfDocumentView are marked browsable. Every other listed type, such as the panes, toolbars,
 * tooltips, dialogs and progress indicators, is marked hidden, so these two are the only ones here
 * offered as Toolbox items.
 */
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Syncfusion.Windows.PdfViewer;
using System;

[assembly: ProvideMetadata(typeof(Syncfusion.PdfViewer.WPF.VisualStudio.Design.Metadata))]

namespace Syncfusion.PdfViewer.WPF.VisualStudio.Design
{
    /// <summary>
    /// The class needs no public modifier, because the designer reaches it through the type given
    /// to ProvideMetadata above and not by searching for public types.
    /// </summary>
    class Metadata : IProvideAttributeTable
    {
        /// <summary>
        /// A new builder and table are made on each read and nothing is cached, so the designer
        /// decides how often this work runs.
        /// </summary>
        public AttributeTable AttributeTable
        {
            get
            {
                // The builder only gathers type-to-attribute pairs. They reach the designer when
                // CreateTable packages them at the end of the getter.
                AttributeTableBuilder builder = new AttributeTableBuilder();

                #region PdfViewer
                // Yes lets the main viewer control appear as a Toolbox item that can be dragged
                // onto a design surface.
                builder.AddCustomAttributes(
                    typeof(PdfViewerControl),
                    new Attribute[] { ToolboxBrowsableAttribute.Yes }
                    );
                #endregion

                #region PdfDocumentView
                // PdfDocumentView is the only other type marked Yes, so it is offered next to
                // PdfViewerControl.
                builder.AddCustomAttributes(
                    typeof(PdfDocumentView),
                    new Attribute[] { ToolboxBrowsableAttribute.Yes }
                    );
                #endregion

                #region PdfLoadingIndicator
                // From here to the end, each type gets No. This hides it from the Toolbox, but it
                // can still be used from XAML and code.
                builder.AddCustomAttributes(
                    typeof(PdfLoadingIndicator),
                    new Attribute[] { ToolboxBrowsableAttribute.No }
                    );
                #endregion

                #region FreeTextAnnotationTextBox
                builder.AddCustomAttributes(
                    typeof(FreeTextAnnotationTextBox),
                    new Attribute[] { ToolboxBrowsableAttribute.No }
                    );
                #endregion

                #region FontPropertiesDialog
                builder.AddCustomAttributes(
                    typeof(FontPropertiesDialog),
                    new Attribute[] { ToolboxBrowsableAttribute.No }
                    );
                #endregion

                #region PageOrganizerPane
                builder.AddCustomAttributes(
                    typeof(PageOrganizerPane),
                    new Attribute[] { ToolboxBrowsableAttribute.No }
                    );
                #endregion

                #region SignaturePanel
                builder.AddCustomAttributes(
                    typeof(SignaturePanel),
                    new Attribute[] { ToolboxBrowsableAttribute.No }
                    );
                #endregion

                #region StickyNoteTextToolTip
                builder.AddCustomAttributes(
                    typeof(StickyNoteTextToolTip),
                    new Attribute[] { ToolboxBrowsableAttribute.No }
                    );
                #endregion

                #region RedactionToolbar
                builder.AddCustomAttributes(
                    typeof(RedactionToolbar),
                    new Attribute[] { ToolboxBrowsableAttribute.No }
                    );
                #endregion

                #region ThumbnailPane
                builder.AddCustomAttributes(
                    typeof(ThumbnailPane),
                    new Attribute[] { ToolboxBrowsableAttribute.No }
                    );
                #endregion

                #region DocumentToolbar
                // Toolbars and search bars are hidden here like the panes. To expose one in the
                // Toolbox, change its No to Yes.
                builder.AddCustomAttributes(
                    typeof(DocumentToolbar),
                    new Attribute[] { ToolboxBrowsableAttribute.No }
                    );
                #endregion

                #region TextSearchBar
                builder.AddCustomAttributes(
                    typeof(TextSearchBar),
                    new Attribute[] { ToolboxBrowsableAttribute.No }
                    );
                #endregion

                #region NotificationBar
                builder.AddCustomAttributes(
                    typeof(NotificationBar),
                    new Attribute[] { ToolboxBrowsableAttribute.No }
                    );
                #endregion

                #region TextSearchProgressIndicator
                builder.AddCustomAttributes(
                    typeof(TextSearchProgressIndicator),
                    new Attribute[] { ToolboxBrowsableAttribute.No }
                    );
                #endregion

                #region CopyProgressIndicator
                builder.AddCustomAttributes(
                    typeof(CopyProgressIndicator),
                    new Attribute[] { ToolboxBrowsableAttribute.No }
                    );
                #endregion

                #region PdfProgressIndicator
                builder.AddCustomAttributes(
                    typeof(PdfProgressIndicator),
                    new Attribute[] { ToolboxBrowsableAttribute.No }
                    );
                #endregion

                #region DocumentView
                // DocumentView is a different type from PdfDocumentView, which is marked Yes
                // above. Check the exact name before changing either entry.
                builder.AddCustomAttributes(
                    typeof(DocumentView),
                    new Attribute[] { ToolboxBrowsableAttribute.No }
                    );
                #endregion

                #region CustomVPanel
                builder.AddCustomAttributes(
                    typeof(CustomVPanel),
                    new Attribute[] { ToolboxBrowsableAttribute.No }
                    );
                #endregion

                #region PageNumberToolTip
                builder.AddCustomAttributes(
                    typeof(PageNumberToolTip),
                    new Attribute[] { ToolboxBrowsableAttribute.No }
                    );
                #endregion

                #region BookmarkLabel
                builder.AddCustomAttributes(
                    typeof(BookmarkLabel),
                    new Attribute[] { ToolboxBrowsableAttribute.No }
                    );
                #endregion

                #region OutlinePane
                builder.AddCustomAttributes(
                    typeof(OutlinePane),
                    new Attribute[] { ToolboxBrowsableAttribute.No }
                    );
                #endregion

                #region BookmarkPane
                // Each call adds to the builder on its own and covers a different type, so the
                // order of these regions has no effect on the result.
                builder.AddCustomAttributes(
                   typeof(BookmarkPane),
                   new Attribute[] { ToolboxBrowsableAttribute.No }
                   );
                #endregion

                #region Tree
                builder.AddCustomAttributes(
                   typeof(Tree),
                   new Attribute[] { ToolboxBrowsableAttribute.No }
                   );
                #endregion

                #region LayerPane
                // LayerPane is the last type added. A new type needs its own AddCustomAttributes
                // call placed before the return below.
                builder.AddCustomAttributes(
                   typeof(LayerPane),
                   new Attribute[] { ToolboxBrowsableAttribute.No }
                   );
                #endregion

                // Any type not added to the builder before this call gets no Toolbox attribute
                // from this provider.
                return builder.CreateTable();
            }
        }
    }
}
