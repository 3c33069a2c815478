/*
 * Client-side controller for inventory operations. It defines six request kinds, each bound to a
 * short id from 1 to 6 and sent through the base class's SendRequest, and all of them are typed to
 * answer with EmptyMessage. Each operation has two overloads: one takes a ready request message
 * and the other builds that message from plain arguments. Both overloads reach SendRequest with
 * the same message type and id.
 */
using ClientInterface;
using ClientInterface.Internal;
using System.Threading.Tasks;
using System;
using System.Collections.Generic;

namespace ClientInterface.Generated
{
public class InventoryController : ClientInterface.BaseController, ClientInterface.Generated.IInventoryController
{
    /// <summary>
    /// The ids are expression-bodied properties, so they are evaluated on each read rather than
    /// stored. The id chosen for each request is what separates operations that share a message
    /// type.
    /// </summary>
    public short AddItemId => 1;
    public short RemoveItemId => 2;
    public short SellItemsId => 3;
    public short SellItemId => 4;
    public short LockItemId => 5;
    public short UnlockItemId => 6;

    public InventoryController(int id) : base(id)
    {
    }

    public Task<ClientInterface.IResponse<EmptyMessage>> AddItem(ItemMessage request)
    {
        return SendRequest<EmptyMessage>(request, AddItemId);
    }

    public Task<ClientInterface.IResponse<EmptyMessage>> RemoveItem(RemoveItemInfo request)
    {
        return SendRequest<EmptyMessage>(request, RemoveItemId);
    }

    public Task<ClientInterface.IResponse<EmptyMessage>> SellItems(SellInfo request)
    {
        return SendRequest<EmptyMessage>(request, SellItemsId);
    }

    public Task<ClientInterface.IResponse<EmptyMessage>> SellItem(SellItemInfo request)
    {
        return SendRequest<EmptyMessage>(request, SellItemId);
    }

    /// <summary>
    /// LockItem and UnlockItem both send a GuidMessage, and only LockItemId (5) versus UnlockItemId
    /// (6) tells them apart. Swapping the ids would invert the two operations.
    /// </summary>
    public Task<ClientInterface.IResponse<EmptyMessage>> LockItem(GuidMessage request)
    {
        return SendRequest<EmptyMessage>(request, LockItemId);
    }

    public Task<ClientInterface.IResponse<EmptyMessage>> UnlockItem(GuidMessage request)
    {
        return SendRequest<EmptyMessage>(request, UnlockItemId);
    }

    public Task<ClientInterface.IResponse<EmptyMessage>> AddItem(Item item)
    {
        return SendRequest<EmptyMessage>(new ItemMessage(item), AddItemId);
    }

    public Task<ClientInterface.IResponse<EmptyMessage>> RemoveItem(System.Guid itemId, int amount)
    {
        return SendRequest<EmptyMessage>(new RemoveItemInfo(itemId, amount), RemoveItemId);
    }

    /// <summary>
    /// raritiesToSell is a list of ints passed straight into SellInfo. Null or empty lists are not
    /// checked here.
    /// </summary>
    public Task<ClientInterface.IResponse<EmptyMessage>> SellItems(InventoryItemCategory category, List<int> raritiesToSell)
    {
        return SendRequest<EmptyMessage>(new SellInfo(category, raritiesToSell), SellItemsId);
    }

    public Task<ClientInterface.IResponse<EmptyMessage>> SellItem(System.Guid uniqueItemId, int price)
    {
        return SendRequest<EmptyMessage>(new SellItemInfo(uniqueItemId, price), SellItemId);
    }

    public Task<ClientInterface.IResponse<EmptyMessage>> LockItem(System.Guid id)
    {
        return SendRequest<EmptyMessage>(new GuidMessage(id), LockItemId);
    }

    public Task<ClientInterface.IResponse<EmptyMessage>> UnlockItem(System.Guid id)
    {
        return SendRequest<EmptyMessage>(new GuidMessage(id), UnlockItemId);
    }
}
}
