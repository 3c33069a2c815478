/*
 * Sends equip and unequip requests for an item identified by a Guid through the inherited
 * SendRequest, and each call resolves to an IResponse of EmptyMessage. Every operation has two
 * overloads: one takes a ready GuidMessage, the other wraps a bare Guid in a new GuidMessage
 * first. Both overloads read the same ID property, so EquipItem always goes out with 1 and
 * UnequipItem with 2.
 */
using System;
using System.Threading.Tasks;
using ClientInterface;
using ClientInterface.Generated;

#pragma warning disable 1591

namespace ClientInterface.Generated {
    public class EquipmentController : ClientInterface.BaseController, IEquipmentController
    {
        public EquipmentController(int id) : base(id) { }

        public Task<ClientInterface.IResponse<EmptyMessage>> EquipItem(GuidMessage request)
        {
            return SendRequest<EmptyMessage>(request, EquipItemId);
        }
        
        public Task<ClientInterface.IResponse<EmptyMessage>> UnequipItem(GuidMessage request)
        {
            return SendRequest<EmptyMessage>(request, UnequipItemId);
        }
        
        /// <summary>
        /// Builds the same request as EquipItem(GuidMessage) would send, with the message Id set to
        /// the given value.
        /// </summary>
        public Task<ClientInterface.IResponse<EmptyMessage>> EquipItem(Guid id) 
        {
            GuidMessage request = new GuidMessage(id);
            return SendRequest<EmptyMessage>(request, EquipItemId);
        }
        
        public Task<ClientInterface.IResponse<EmptyMessage>> UnequipItem(Guid id) 
        {
            GuidMessage request = new GuidMessage(id);
            return SendRequest<EmptyMessage>(request, UnequipItemId);
        }


        /// <summary> The ID used by the server endpoint. </summary>
        public short EquipItemId
        {
            get
            {
                return 1;
            }
        }
        
        /// <summary> The ID used by the server endpoint. </summary>
        public short UnequipItemId
        {
            get
            {
                return 2;
            }
        }
    }
}
#pragma warning restore 1591
