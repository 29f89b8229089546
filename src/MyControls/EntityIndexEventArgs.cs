using System;
using System.Windows.Forms;
using Ufopedia_AL.Properties;

namespace Ufopedia_AL.MyControls
{
  /// <summary>
  /// les informations relative à la position du mouse dans la sélection
  /// </summary>
  public class EntityIndexEventArgs : EventArgs
  {
    Ufopedia_AL.BOL.Entity _entity;
    public Ufopedia_AL.BOL.Entity Entity
    { get { return _entity; } }

    /// <summary>
    /// Holds the entity tied to the selection event. Nothing here rejects a null entity.
    /// </summary>
    public EntityIndexEventArgs(Ufopedia_AL.BOL.Entity entity)
    { _entity = entity; }
  }
}
