/*
 * Player session requests: logging in with a player id, a secret Guid and an app environment,
 * selecting a hero by Guid, creating a hero from a name and class, and refreshing a session token.
 * Each comes as a request-message overload plus a plain-values one, with a short id.
 */
using System.Threading.Tasks;

namespace ClientInterface.Generated
{
    public interface IPlayerController : IController
    {
        Task<IResponse<LoginResponse>> Login(LoginRequest request);
        Task<IResponse<GuidMessage>> SelectHero(GuidMessage request);
        Task<IResponse<CreateHeroResponse>> CreateHero(CreateHeroRequest request);
        Task<IResponse<BeaconSessionToken>> RefreshToken(RefreshTokenRequest request);
        Task<IResponse<LoginResponse>> Login(System.Guid playerId, System.Guid secret, BeaconAppEnvironment appEnvironment);
        Task<IResponse<GuidMessage>> SelectHero(System.Guid id);
        Task<IResponse<CreateHeroResponse>> CreateHero(string name, HeroClass heroClass);
        Task<IResponse<BeaconSessionToken>> RefreshToken(System.Guid playerId, BeaconAppEnvironment appEnvironment);

        short LoginId { get; }
        short SelectHeroId { get; }
        short CreateHeroId { get; }
        short RefreshTokenId { get; }
    }
}
