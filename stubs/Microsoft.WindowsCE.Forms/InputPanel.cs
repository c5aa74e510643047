// Stand-in for InputPanel from the Compact Framework's Microsoft.WindowsCE.Forms.dll, the
// Windows CE device's soft input panel, which no registry serves. A desktop has no such panel:
// the form only creates one, so this is an empty component.
namespace Microsoft.WindowsCE.Forms
{
    public class InputPanel : System.ComponentModel.Component
    {
    }
}
