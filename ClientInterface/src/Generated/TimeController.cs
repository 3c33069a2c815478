/*
 * Client-side request stub for fetching the server time. Both GetServerTime overloads pass a
 * request to SendRequest under method id 1 and expect a TimeMessage in the response; the
 * parameterless overload supplies an empty request itself.
 */
namespace ClientInterface.Generated
{
    using ClientInterface;
    
public class TimeController : BaseController, ITimeController
{    public short GetServerTimeId => 1;

    public TimeController(int id) : base(id) {}

    public System.Threading.Tasks.Task<IResponse<TimeMessage>> GetServerTime(EmptyMessage request)
    {
        return SendRequest<TimeMessage>(request, GetServerTimeId);
    }
    
    public System.Threading.Tasks.Task<IResponse<TimeMessage>> GetServerTime()
    {
        var request = new EmptyMessage();
        return SendRequest<TimeMessage>(request, GetServerTimeId);
    }
}
}
