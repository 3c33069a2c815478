/*
 * Passes its integer id to BaseController and adds no members of its own.
 */
namespace ClientInterface.Generated
{
	public class WorldController : BaseController, IWorldController
	{
		public WorldController(int id) : base(id)
		{

		}
	}
}
