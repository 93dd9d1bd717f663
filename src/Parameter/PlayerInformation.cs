/*
 * Gives fixed starting ball stats, 10 HP and 1 attack, as a new struct on each call.
 */
namespace Parameter
{
    public class PlayerInformation
    {
        public struct BallStatus
        {
            public int ATK;
            public int HP;
        }

        public BallStatus get_PlayerAbility()
        {
            BallStatus b_st;
            b_st.HP = 10;
            b_st.ATK = 1;
            return b_st;
        }

    }
}
