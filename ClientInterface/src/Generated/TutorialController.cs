/*
 * Client-side request stub for saving tutorial progress under method id 1, with an empty message
 * as the response. The overload taking key, progress and completed builds the TutorialProgress
 * request from those values before sending it.
 */
namespace ClientInterface.Generated
{
    using ClientInterface;
    
public class TutorialController : BaseController, ITutorialController
{    public short SetProgressId => 1;

    public TutorialController(int id) : base(id) {}

    public System.Threading.Tasks.Task<IResponse<EmptyMessage>> SetProgress(TutorialProgress request)
    {
        return SendRequest<EmptyMessage>(request, SetProgressId);
    }
    
    public System.Threading.Tasks.Task<IResponse<EmptyMessage>> SetProgress(string key, int progress, bool completed)
    {
        var request = new TutorialProgress(key, progress, completed);
        return SendRequest<EmptyMessage>(request, SetProgressId);
    }
}
}
