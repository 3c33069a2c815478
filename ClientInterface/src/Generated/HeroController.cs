using System;
using System.Threading.Tasks;
using ClientInterface;

namespace ClientInterface.Generated
{
    /// <summary>
    /// Controller that gathers all hero related requests
    /// </summary>
    public class HeroController : BaseController, IHeroController
    {
        /// <summary>
        /// Creates the controller with the specified identifier
        /// </summary>
        /// <param name="id">The identifier of the controller</param>
        public HeroController(int id)
            : base(id)
        {
        }

        /// <summary>
        /// Request the hero to change their position to the specified one (the term moving was used to signify that the hero is no longer set to anything)
        /// </summary>
        /// <param name="request">A reference to the request content</param>
        /// <returns>A task containing a result of the request execution</returns>
        public Task<IResponse<EmptyMessage>> Move(Vec2 request)
        {
            // MoveId is 1; the id, not the method name, selects the server handler, so it has to
            // match the server's numbering for this controller.
            return SendRequest<EmptyMessage>(request, MoveId);
        }

        /// <summary>
        /// Temporary method that allows to move the hero to a custom place, instead of travelling on the defined map (it is actually travelling the path consistent of current position, the target position and 1000000 interractions, which have the duration of 0.000001f)
        /// </summary>
        /// <param name="request">A reference to the request content</param>
        /// <returns>A task containing a result of the request execution</returns>
        public Task<IResponse<EmptyMessage>> DebugMove(Vec2 request)
        {
            // This sends to the same request shape as Move, a Vec2, and only the id (2) tells the
            // server to use the debug path.
            return SendRequest<EmptyMessage>(request, DebugMoveId);
        }

        /// <summary>
        /// Add to the hero's modifiable XP attribute (may trigger level-up)
        /// </summary>
        /// <param name="request">A reference to the request content</param>
        /// <returns>A task containing a result of the request execution</returns>
        public Task<IResponse<EmptyMessage>> AddXp(IntMessage request)
        {
            // The amount is a plain int, so any range checks or handling of zero or negative
            // values are left to the server.
            return SendRequest<EmptyMessage>(request, AddXpId);
        }

        /// <summary>
        /// When the client working on the backend gets informed about the higher levels they should call this once they are ready to present the information to the player
        /// </summary>
        /// <param name="request">A reference to the request content</param>
        /// <returns>A task containing a result of the request execution</returns>
        public Task<IResponse<EmptyMessage>> RegisterLevelPresented(EmptyMessage request)
        {
            // The request carries no data; the id alone is the message.
            return SendRequest<EmptyMessage>(request, RegisterLevelPresentedId);
        }

        /// <summary>
        /// Temporary method that teleports the character to a specified destination
        /// </summary>
        /// <param name="request">A reference to the request content</param>
        /// <returns>A task containing a result of the request execution</returns>
        public Task<IResponse<EmptyMessage>> DebugTeleport(Vec2 request)
        {
            // This sends the same Vec2 payload as Move and DebugMove; the three are told apart
            // only by their ids 1, 2 and 5.
            return SendRequest<EmptyMessage>(request, DebugTeleportId);
        }

        /// <summary>
        /// Provides the minimal amount of information about the specified hero for the request to be sent by some other hero (such as a representation of that hero on the map, or group member inspect)
        /// </summary>
        /// <param name="request">A reference to the request content</param>
        /// <returns>A task containing a result of the request execution</returns>
        public Task<IResponse<HeroInspectProfile>> GetHeroInspectProfile(GuidMessage request)
        {
            // The GuidMessage names the hero to inspect, which need not be the caller's own hero.
            return SendRequest<HeroInspectProfile>(request, GetHeroInspectProfileId);
        }

        /// <summary>
        /// Request the hero to travel to the destination given by the string
        /// </summary>
        /// <param name="request">A reference to the request content</param>
        /// <returns>A task containing a result of the request execution</returns>
        public Task<IResponse<EmptyMessage>> Travel(StringMessage request)
        {
            // The destination is sent as free text, so the client does not validate it.
            return SendRequest<EmptyMessage>(request, TravelId);
        }

        /// <summary>
        /// Request to receive global chat updates
        /// </summary>
        /// <param name="request">A reference to the request content</param>
        /// <returns>A task containing a result of the request execution</returns>
        public Task<IResponse<EmptyMessage>> SubscribeToGlobalChat(EmptyMessage request)
        {
            // The request carries no data; it only asks the server to start sending chat updates.
            return SendRequest<EmptyMessage>(request, SubscribeToGlobalChatId);
        }

        /// <summary>
        /// Request the hero to change their position to the specified one (the term moving was used to signify that the hero is no longer set to anything)
        /// </summary>
        /// <param name="x">The x parameter that is to be sent</param>
        /// <param name="y">The y parameter that is to be sent</param>
        /// <returns>A task containing a result of the request execution</returns>
        public Task<IResponse<EmptyMessage>> Move(float x, float y)
        {
            // This overload wraps the coordinates in a new Vec2 so callers don't build the message
            // themselves; it still uses the same id as the Vec2 overload.
            return SendRequest<EmptyMessage>(new Vec2(x, y), MoveId);
        }

        /// <summary>
        /// Temporary method that allows to move the hero to a custom place, instead of travelling on the defined map (it is actually travelling the path consistent of current position, the target position and 1000000 interractions, which have the duration of 0.000001f)
        /// </summary>
        /// <param name="x">The x parameter that is to be sent</param>
        /// <param name="y">The y parameter that is to be sent</param>
        /// <returns>A task containing a result of the request execution</returns>
        public Task<IResponse<EmptyMessage>> DebugMove(float x, float y)
        {
            return SendRequest<EmptyMessage>(new Vec2(x, y), DebugMoveId);
        }

        /// <summary>
        /// Add to the hero's modifiable XP attribute (may trigger level-up)
        /// </summary>
        /// <param name="integer">The integer parameter that is to be sent</param>
        /// <returns>A task containing a result of the request execution</returns>
        public Task<IResponse<EmptyMessage>> AddXp(int integer)
        {
            // This wraps the value in an IntMessage; AddXp(5) sends the same request as AddXp(new
            // IntMessage(5)).
            return SendRequest<EmptyMessage>(new IntMessage(integer), AddXpId);
        }

        /// <summary>
        /// When the client working on the backend gets informed about the higher levels they should call this once they are ready to present the information to the player
        /// </summary>
        /// <returns>A task containing a result of the request execution</returns>
        public Task<IResponse<EmptyMessage>> RegisterLevelPresented()
        {
            // A fresh EmptyMessage is made on each call, so calls share no request instance.
            return SendRequest<EmptyMessage>(new EmptyMessage(), RegisterLevelPresentedId);
        }

        /// <summary>
        /// Temporary method that teleports the character to a specified destination
        /// </summary>
        /// <param name="x">The x parameter that is to be sent</param>
        /// <param name="y">The y parameter that is to be sent</param>
        /// <returns>A task containing a result of the request execution</returns>
        public Task<IResponse<EmptyMessage>> DebugTeleport(float x, float y)
        {
            return SendRequest<EmptyMessage>(new Vec2(x, y), DebugTeleportId);
        }

        /// <summary>
        /// Provides the minimal amount of information about the specified hero for the request to be sent by some other hero (such as a representation of that hero on the map, or group member inspect)
        /// </summary>
        /// <param name="id">The id parameter that is to be sent</param>
        /// <returns>A task containing a result of the request execution</returns>
        public Task<IResponse<HeroInspectProfile>> GetHeroInspectProfile(Guid id)
        {
            // The Guid is sent as passed; Guid.Empty is not filtered out here.
            return SendRequest<HeroInspectProfile>(new GuidMessage(id), GetHeroInspectProfileId);
        }

        /// <summary>
        /// Request the hero to travel to the destination given by the string
        /// </summary>
        /// <param name="msg">The msg parameter that is to be sent</param>
        /// <returns>A task containing a result of the request execution</returns>
        public Task<IResponse<EmptyMessage>> Travel(string msg)
        {
            // A null or empty string is wrapped as it is and sent.
            return SendRequest<EmptyMessage>(new StringMessage(msg), TravelId);
        }

        /// <summary>
        /// Request to receive global chat updates
        /// </summary>
        /// <returns>A task containing a result of the request execution</returns>
        public Task<IResponse<EmptyMessage>> SubscribeToGlobalChat()
        {
            return SendRequest<EmptyMessage>(new EmptyMessage(), SubscribeToGlobalChatId);
        }

        /// <summary>
        /// The unique descriptor for this UI element of Move
        /// </summary>
        public short MoveId
        {
            // Ids are numbered within this controller only, from 1 to 8, and must stay unique
            // here; another controller may reuse the same numbers.
            get => 1;
        }

        /// <summary>
        /// The unique descriptor for this UI element of DebugMove
        /// </summary>
        public short DebugMoveId
        {
            get => 2;
        }

        /// <summary>
        /// The unique descriptor for this UI element of AddXp
        /// </summary>
        public short AddXpId
        {
            get => 3;
        }

        /// <summary>
        /// The unique descriptor for this UI element of RegisterLevelPresented
        /// </summary>
        public short RegisterLevelPresentedId
        {
            get => 4;
        }

        /// <summary>
        /// The unique descriptor for this UI element of DebugTeleport
        /// </summary>
        public short DebugTeleportId
        {
            get => 5;
        }

        /// <summary>
        /// The unique descriptor for this UI element of GetHeroInspectProfile
        /// </summary>
        public short GetHeroInspectProfileId
        {
            get => 6;
        }

        /// <summary>
        /// The unique descriptor for this UI element of Travel
        /// </summary>
        public short TravelId
        {
            get => 7;
        }

        /// <summary>
        /// The unique descriptor for this UI element of SubscribeToGlobalChat
        /// </summary>
        public short SubscribeToGlobalChatId
        {
            // Any new request added to this controller needs the next unused id; changing an
            // existing id breaks calls to older servers.
            get => 8;
        }
    }
}
