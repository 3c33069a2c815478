/*
 * Hero requests: moving, debug moving and debug teleporting to a point, adding experience,
 * registering that a level was presented, getting an inspect profile by Guid, travelling by a
 * string and subscribing to global chat. Each comes as a request-message overload plus a
 * plain-values one; only GetHeroInspectProfile returns data, the rest return empty-message
 * responses.
 */
using System.Threading.Tasks;

namespace ClientInterface.Generated
{
    public interface IHeroController : IController
    {
        Task<IResponse<EmptyMessage>> Move(Vec2 request);
        Task<IResponse<EmptyMessage>> DebugMove(Vec2 request);
        Task<IResponse<EmptyMessage>> AddXp(IntMessage request);
        Task<IResponse<EmptyMessage>> RegisterLevelPresented(EmptyMessage request);
        Task<IResponse<EmptyMessage>> DebugTeleport(Vec2 request);
        Task<IResponse<HeroInspectProfile>> GetHeroInspectProfile(GuidMessage request);
        Task<IResponse<EmptyMessage>> Travel(StringMessage request);
        Task<IResponse<EmptyMessage>> SubscribeToGlobalChat(EmptyMessage request);
        /// <summary>
        /// A point travels as a Vec2 in the message form and as float x and y in the value form.
        /// </summary>
        Task<IResponse<EmptyMessage>> Move(float x, float y);
        Task<IResponse<EmptyMessage>> DebugMove(float x, float y);
        Task<IResponse<EmptyMessage>> AddXp(int integer);
        Task<IResponse<EmptyMessage>> RegisterLevelPresented();
        Task<IResponse<EmptyMessage>> DebugTeleport(float x, float y);
        Task<IResponse<HeroInspectProfile>> GetHeroInspectProfile(System.Guid id);
        Task<IResponse<EmptyMessage>> Travel(string msg);
        Task<IResponse<EmptyMessage>> SubscribeToGlobalChat();

        short MoveId { get; }
        short DebugMoveId { get; }
        short AddXpId { get; }
        short RegisterLevelPresentedId { get; }
        short DebugTeleportId { get; }
        short GetHeroInspectProfileId { get; }
        short TravelId { get; }
        short SubscribeToGlobalChatId { get; }
    }
}
