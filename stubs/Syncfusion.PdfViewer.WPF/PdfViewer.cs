// Stand-in for the Syncfusion PdfViewer for WPF control library: the control types that the design-time metadata names.
namespace Syncfusion.Windows.PdfViewer
{
    /// <summary>
    /// These are empty classes, unlike the Syncfusion library, where PdfViewerControl is a WPF
    /// control with its own members.
    /// </summary>
    public class PdfViewerControl { }
    public class PdfDocumentView { }
    public class PdfLoadingIndicator { }
    public class FreeTextAnnotationTextBox { }
    public class FontPropertiesDialog { }
    public class PageOrganizerPane { }
    public class SignaturePanel { }
    public class StickyNoteTextToolTip { }
    public class RedactionToolbar { }
    public class ThumbnailPane { }
    public class DocumentToolbar { }
    public class TextSearchBar { }
    public class NotificationBar { }
    public class TextSearchProgressIndicator { }
    public class CopyProgressIndicator { }
    public class PdfProgressIndicator { }
    public class DocumentView { }
    public class CustomVPanel { }
    public class PageNumberToolTip { }
    public class BookmarkLabel { }
    public class OutlinePane { }
    public class BookmarkPane { }
    public class Tree { }
    public class LayerPane { }
}
