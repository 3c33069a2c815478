/*
 * Passes its integer id to BaseController and adds no members of its own.
 */
namespace ClientInterface.Generated
{
	public class WalletController : BaseController, IWalletController
	{
		public WalletController(int id) : base(id)
		{

		}
	}
}
