/*
 * Fetches the idle game history, with or without an EmptyMessage request, under one short id.
 */
using System.Threading.Tasks;

namespace ClientInterface.Generated
{
    public interface IIdleGameController : IController
    {
        Task<IResponse<IdleGameHistory>> GetHistory(EmptyMessage request);
        Task<IResponse<IdleGameHistory>> GetHistory();

        short GetHistoryId { get; }
    }
}
