using System.Threading.Tasks;
using ClientInterface;

namespace ClientInterface.Generated
{
    /// <summary>
    /// Controller that gathers all skill provider (monster) related requests
    /// </summary>
    public class HeroSkillProviderController : BaseController, IHeroSkillProviderController
    {
        /// <summary>
        /// Creates the controller with the specified identifier
        /// </summary>
        /// <param name="id">The identifier of the controller</param>
        public HeroSkillProviderController(int id)
            : base(id)
        {
        }

        /// <summary>
        /// Learn a specified skill of the hero or upgrade it if already learned (learning and upgrading shouldn't be separate)
        /// </summary>
        /// <param name="request">A reference to the request content</param>
        /// <returns>A task containing a result of the request execution</returns>
        public Task<IResponse<EmptyMessage>> LearnOrUpgradeSkill(StringMessage request)
        {
            // The skill is named by a string id; the same call both learns and upgrades, and the
            // server decides which.
            return SendRequest<EmptyMessage>(request, LearnOrUpgradeSkillId);
        }

        /// <summary>
        /// Select/promote an already learned skill
        /// </summary>
        /// <param name="request">A reference to the request content</param>
        /// <returns>A task containing a result of the request execution</returns>
        public Task<IResponse<EmptyMessage>> SelectSkill(StringMessage request)
        {
            // Selecting a skill that hasn't been learned is left to the server to reject.
            return SendRequest<EmptyMessage>(request, SelectSkillId);
        }

        /// <summary>
        /// Deselect/demote an already selected skill
        /// </summary>
        /// <param name="request">A reference to the request content</param>
        /// <returns>A task containing a result of the request execution</returns>
        public Task<IResponse<EmptyMessage>> UnselectSkill(StringMessage request)
        {
            // Only the id (3) separates this from SelectSkill, since both send a StringMessage.
            return SendRequest<EmptyMessage>(request, UnselectSkillId);
        }

        /// <summary>
        /// Request the next level version of some skill
        /// </summary>
        /// <param name="request">A reference to the request content</param>
        /// <returns>A task containing a result of the request execution</returns>
        public Task<IResponse<SkillInfo>> GetUpgradedVersionOfSkill(StringMessage request)
        {
            // This is the only request here that returns data, a SkillInfo, rather than an
            // EmptyMessage.
            return SendRequest<SkillInfo>(request, GetUpgradedVersionOfSkillId);
        }

        /// <summary>
        /// Learn a specified skill of the hero or upgrade it if already learned (learning and upgrading shouldn't be separate)
        /// </summary>
        /// <param name="msg">The msg parameter that is to be sent</param>
        /// <returns>A task containing a result of the request execution</returns>
        public Task<IResponse<EmptyMessage>> LearnOrUpgradeSkill(string msg)
        {
            // This wraps the string in a StringMessage; it sends the same request as the
            // StringMessage overload.
            return SendRequest<EmptyMessage>(new StringMessage(msg), LearnOrUpgradeSkillId);
        }

        /// <summary>
        /// Select/promote an already learned skill
        /// </summary>
        /// <param name="msg">The msg parameter that is to be sent</param>
        /// <returns>A task containing a result of the request execution</returns>
        public Task<IResponse<EmptyMessage>> SelectSkill(string msg)
        {
            return SendRequest<EmptyMessage>(new StringMessage(msg), SelectSkillId);
        }

        /// <summary>
        /// Deselect/demote an already selected skill
        /// </summary>
        /// <param name="msg">The msg parameter that is to be sent</param>
        /// <returns>A task containing a result of the request execution</returns>
        public Task<IResponse<EmptyMessage>> UnselectSkill(string msg)
        {
            return SendRequest<EmptyMessage>(new StringMessage(msg), UnselectSkillId);
        }

        /// <summary>
        /// Request the next level version of some skill
        /// </summary>
        /// <param name="msg">The msg parameter that is to be sent</param>
        /// <returns>A task containing a result of the request execution</returns>
        public Task<IResponse<SkillInfo>> GetUpgradedVersionOfSkill(string msg)
        {
            return SendRequest<SkillInfo>(new StringMessage(msg), GetUpgradedVersionOfSkillId);
        }

        /// <summary>
        /// The unique descriptor for this UI element of LearnOrUpgradeSkill
        /// </summary>
        public short LearnOrUpgradeSkillId
        {
            // The ids 1 to 4 belong to this controller alone and must match the server's numbering
            // for it.
            get => 1;
        }

        /// <summary>
        /// The unique descriptor for this UI element of SelectSkill
        /// </summary>
        public short SelectSkillId
        {
            get => 2;
        }

        /// <summary>
        /// The unique descriptor for this UI element of UnselectSkill
        /// </summary>
        public short UnselectSkillId
        {
            get => 3;
        }

        /// <summary>
        /// The unique descriptor for this UI element of GetUpgradedVersionOfSkill
        /// </summary>
        public short GetUpgradedVersionOfSkillId
        {
            // A new request added here would take id 5.
            get => 4;
        }
    }
}
