using Ufopedia_AL.BOL;

namespace Ufopedia_AL.MyControls
{
    /// <summary>
    /// Raised with the newly selected entity.
    /// </summary>
    public delegate void SelectedEntityChangedEventHandler(object sender, EntityIndexEventArgs e);
}
