using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.Goal_screen
{
    /// <summary>
    /// Goal master on the master host: the browse grid or GoalfrmUsc.
    /// </summary>
    public class Goalfrm : iReckMasterHostFrm
    {
        public Goalfrm(string MenuId) : this("Goal", MenuId) { }

        public Goalfrm(string FormHeader, string MenuId)
            : base(FormHeader, MenuId, "Goal", new GoalfrmUsc()) { }
    }

    /// <summary>
    /// Entry control of the Goal master (t_goal_master, key GoalId).
    /// </summary>
    public class GoalfrmUsc : iReckUscMasterEntry
    {
        public GoalfrmUsc() : base("Goal", "t_goal_master", "GoalId") { }
    }
}
