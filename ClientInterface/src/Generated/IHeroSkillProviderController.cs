/*
 * Skill requests keyed by a string: learning or upgrading, selecting, unselecting, and getting a
 * skill's upgraded version. Each takes a StringMessage or a plain string and has a short id.
 */
using System.Threading.Tasks;

namespace ClientInterface.Generated
{
    public interface IHeroSkillProviderController : IController
    {
        Task<IResponse<EmptyMessage>> LearnOrUpgradeSkill(StringMessage request);
        Task<IResponse<EmptyMessage>> SelectSkill(StringMessage request);
        Task<IResponse<EmptyMessage>> UnselectSkill(StringMessage request);
        /// <summary>
        /// Only this operation returns data, a SkillInfo; the others return empty-message
        /// responses.
        /// </summary>
        Task<IResponse<SkillInfo>> GetUpgradedVersionOfSkill(StringMessage request);
        Task<IResponse<EmptyMessage>> LearnOrUpgradeSkill(string msg);
        Task<IResponse<EmptyMessage>> SelectSkill(string msg);
        Task<IResponse<EmptyMessage>> UnselectSkill(string msg);
        Task<IResponse<SkillInfo>> GetUpgradedVersionOfSkill(string msg);

        short LearnOrUpgradeSkillId { get; }
        short SelectSkillId { get; }
        short UnselectSkillId { get; }
        short GetUpgradedVersionOfSkillId { get; }
    }
}
