/*
 * Pairs a view and a controller under one integer id.
 */
namespace ClientInterface
{
    public interface IViewControllerPair<TView, TController>
        where TView : IView
        where TController : IController
    {
        int Id { get; }

        TView View { get; }

        TController Controller { get; }
    }
}
