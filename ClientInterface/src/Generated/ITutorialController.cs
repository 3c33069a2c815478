/*
 * Sets tutorial progress from a TutorialProgress message or from a key, a progress integer and a
 * completed flag.
 */
using System.Threading.Tasks;

namespace ClientInterface.Generated
{
    public interface ITutorialController : IController
    {
        Task<IResponse<EmptyMessage>> SetProgress(TutorialProgress request);
        Task<IResponse<EmptyMessage>> SetProgress(string key, int progress, bool completed);

        short SetProgressId { get; }
    }
}
