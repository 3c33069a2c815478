/*
 * Sends debug requests from the client. Each method hands a request message and a short command id
 * to SendRequest, which it inherits from BaseController, and returns that Task with EmptyMessage
 * as the expected response. Every command has two overloads: one takes a ready-made message, and
 * the other builds that message from plain values. Both overloads of a command send the same id,
 * so they are interchangeable.
 */
using System.Threading.Tasks;
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated {
	public class DebugController : BaseController, IDebugController {
		/// <summary>
		/// The id is passed to BaseController unchanged; this class does not use it directly.
		/// </summary>
		public DebugController(int id) : base(id){
		}

		//Request calls
		public Task<IResponse<EmptyMessage>> AddGold(IntMessage request) {
			return SendRequest<EmptyMessage>(request, AddGoldId);
		}

		public Task<IResponse<EmptyMessage>> AddGems(IntMessage request) {
			return SendRequest<EmptyMessage>(request, AddGemsId);
		}

		public Task<IResponse<EmptyMessage>> AddXp(IntMessage request) {
			return SendRequest<EmptyMessage>(request, AddXpId);
		}

		public Task<IResponse<EmptyMessage>> BroadcastServerMessage(StringMessage request) {
			return SendRequest<EmptyMessage>(request, BroadcastServerMessageId);
		}

		public Task<IResponse<EmptyMessage>> GiveItem(DebugItemRequest request) {
			return SendRequest<EmptyMessage>(request, GiveItemId);
		}

		public Task<IResponse<EmptyMessage>> SellAllItems(EmptyMessage request) {
			return SendRequest<EmptyMessage>(request, SellAllItemsId);
		}

		//Request method
		public Task<IResponse<EmptyMessage>> AddGold(int integer) {
			return SendRequest<EmptyMessage>(new IntMessage(integer), AddGoldId);
		}

		public Task<IResponse<EmptyMessage>> AddGems(int integer) {
			return SendRequest<EmptyMessage>(new IntMessage(integer), AddGemsId);
		}

		public Task<IResponse<EmptyMessage>> AddXp(int integer) {
			return SendRequest<EmptyMessage>(new IntMessage(integer), AddXpId);
		}

		public Task<IResponse<EmptyMessage>> BroadcastServerMessage(string msg) {
			return SendRequest<EmptyMessage>(new StringMessage(msg), BroadcastServerMessageId);
		}

		public Task<IResponse<EmptyMessage>> GiveItem(int mobLevel, Rarity rarity, ItemSlot itemSlot) {
			// The arguments fill the DebugItemRequest constructor in the order mobLevel, rarity,
			// itemSlot.
			return SendRequest<EmptyMessage>(new DebugItemRequest(mobLevel, rarity, itemSlot), GiveItemId);
		}

		public Task<IResponse<EmptyMessage>> SellAllItems() {
			// Even with no parameters, a fresh EmptyMessage is sent as the request body.
			return SendRequest<EmptyMessage>(new EmptyMessage(), SellAllItemsId);
		}
		/// <summary>
		/// Command ids 1 to 6, each returned by an expression-bodied getter. Changing a value
		/// changes the id that both overloads of that command send.
		/// </summary>
		public short AddGoldId => 1;
		public short AddGemsId => 2;
		public short AddXpId => 3;
		public short BroadcastServerMessageId => 4;
		public short GiveItemId => 5;
		public short SellAllItemsId => 6;
	}
}
