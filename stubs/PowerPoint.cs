// Stand-in for the PowerPoint COM interop assembly (Microsoft.Office.Interop.PowerPoint): the program
// only declares a field of type Application and never uses it, so the type has no members.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Application
    {
    }
}
