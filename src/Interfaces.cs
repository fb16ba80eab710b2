/*
 * Declares CallBack, a delegate with the usual sender and EventArgs signature.
 */
namespace Melviren.Simulation.RemoteItf
{
    using System;

    #region Delegates

    public delegate void CallBack(object sender, EventArgs args);

    #endregion
}
