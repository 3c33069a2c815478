/*
 * Sends four request types through the base controller's SendRequest, each tagged with a fixed
 * short method id from 1 to 4. Each call has two overloads: one takes a ready request message, and
 * the other builds that message from plain arguments and sends it with the same id, so both
 * overloads produce the same request.
 */
using System;
using System.Threading.Tasks;

namespace ClientInterface.Generated
{
	public class PlayerController : BaseController, IPlayerController
	{
		public PlayerController(int id) : base(id) {}
		
		/// <summary>
		/// These ids are constants within this controller; PoisController reuses 1 for its own
		/// method.
		/// </summary>
		public short LoginId { get { return 1; } }
		
		public short SelectHeroId { get { return 2; } }
		
		public short CreateHeroId { get { return 3; } }
		
		public short RefreshTokenId { get { return 4; } }
		
		public Task<IResponse<LoginResponse>> Login(LoginRequest request)
		{
			return SendRequest<LoginResponse>(request, LoginId);
		}
		
		/// <summary>
		/// The response type is GuidMessage, the same type as the request.
		/// </summary>
		public Task<IResponse<GuidMessage>> SelectHero(GuidMessage request)
		{
			return SendRequest<GuidMessage>(request, SelectHeroId);
		}
		
		public Task<IResponse<CreateHeroResponse>> CreateHero(CreateHeroRequest request)
		{
			return SendRequest<CreateHeroResponse>(request, CreateHeroId);
		}
		
		public Task<IResponse<BeaconSessionToken>> RefreshToken(RefreshTokenRequest request)
		{
			return SendRequest<BeaconSessionToken>(request, RefreshTokenId);
		}
		
		public Task<IResponse<LoginResponse>> Login(Guid playerId, Guid secret, BeaconAppEnvironment appEnvironment)
		{
			return SendRequest<LoginResponse>(new LoginRequest(playerId, secret, appEnvironment), LoginId);
		}
		public Task<IResponse<GuidMessage>> SelectHero(Guid id)
		{
			return SendRequest<GuidMessage>(new GuidMessage(id), SelectHeroId);
		}
		public Task<IResponse<CreateHeroResponse>> CreateHero(string name, HeroClass heroClass)
		{
			return SendRequest<CreateHeroResponse>(new CreateHeroRequest(name, heroClass), CreateHeroId);
		}
		public Task<IResponse<BeaconSessionToken>> RefreshToken(Guid playerId, BeaconAppEnvironment appEnvironment)
		{
			return SendRequest<BeaconSessionToken>(new RefreshTokenRequest(playerId, appEnvironment), RefreshTokenId);
		}
	}
}
