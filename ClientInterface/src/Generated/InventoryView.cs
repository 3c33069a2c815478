/*
 * Client-side view with two registered fields: a nested InventoryStorage message and a list of
 * InventorySize entries. Unlike IdleGameView, it registers no event handler.
 */
using ClientInterface;

namespace ClientInterface.Generated
{
public class InventoryView : ClientInterface.BaseView, ClientInterface.Generated.IInventoryView
{

    public const int InternalTypeId = 11;

    public ClientInterface.MessageField<InventoryStorage> Storage { get; private set; }
    public ClientInterface.RepeatedMessageField<InventorySize> InventorySizes { get; private set; }

    public InventoryView(int localId) : base(localId)
    {
        RegisterField(Storage = new MessageField<InventoryStorage>("storage", 1));
        RegisterField(InventorySizes = new RepeatedMessageField<InventorySize>("inventory_sizes", 2));
    }
}
}
