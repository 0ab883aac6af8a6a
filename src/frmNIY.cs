using RalnoTia.Controls;

namespace RalnoTia
{
    /// <summary>The window of a part not implemented yet; the main menu only keeps a field of it.</summary>
    public class frmNIY : atForm
    {
    }
}
