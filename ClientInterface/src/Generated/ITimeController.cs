/*
 * Fetches the server time as a TimeMessage, with or without an EmptyMessage request.
 */
using System.Threading.Tasks;

namespace ClientInterface.Generated
{
    public interface ITimeController : IController
    {
        Task<IResponse<TimeMessage>> GetServerTime(EmptyMessage request);
        Task<IResponse<TimeMessage>> GetServerTime();

        short GetServerTimeId { get; }
    }
}
