// Stand-in for Office's ribbon interfaces (office.dll, Microsoft.Office.Core), which exist only with
// Office. The add-in implements IRibbonExtensibility; the host (Office, here the example program)
// implements IRibbonUI and IRibbonControl and hands them to the add-in's callbacks.
namespace Microsoft.Office.Core
{
    public interface IRibbonExtensibility
    {
        string GetCustomUI(string RibbonID);
    }

    public interface IRibbonUI
    {
        /// <summary>Makes the host ask every callback of the ribbon again.</summary>
        void Invalidate();
    }

    public interface IRibbonControl
    {
        string Id { get; }

        /// <summary>Where the control was clicked: an Explorer, Inspector or AttachmentSelection.</summary>
        object Context { get; }
    }
}
