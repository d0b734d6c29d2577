/*
 * Defines the callback signature for events that carry interop message arguments.
 */
namespace VallaLio.Solution.SmartLoyalty.Service
{
    /// <summary>
    /// Handlers receive the raising object and the message event arguments, returning nothing.
    /// </summary>
    public delegate void ClientMessageInspectorEventHandler(object sender, InteropMessageServiceModelEventArgs e);
}
