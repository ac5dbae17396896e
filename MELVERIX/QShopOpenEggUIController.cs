namespace MELVERIX
{
    /// <summary>
    /// The capsule egg screen: the names of its animation clips and the delays (seconds) of its
    /// effects, which the egg animation plays.
    /// </summary>
    public class QShopOpenEggUIController : QBaseController
    {
        public const string OPENEGG_ANIM_CURTAIN_OPEN = "curtain_open";
        public const string OPENEGG_ANIM_SQUIRREL_IDLE = "squirrel_idle";
        public const string OPENEGG_ANIM_OPENEGG_1 = "openegg_1";
        public const string OPENEGG_ANIM_OPENEGG_10 = "openegg_10";
        public const string OPENEGG_ANIM_OPERATE_LEVEL_1 = "operate_level_1";
        public const string OPENEGG_ANIM_OPERATE_LEVEL_10 = "operate_level_10";

        public const float OPENEGG_FX_BEGIN_DELAY = 0.5f;
        public const float OPENEGG_FX_ATTACK_DELAY = 0.8f;
        public const float OPENEGG_FX_ATTACK_DELAY_2 = 1.6f;
        public const float OPENEGG_FX_HIT_DELAY = 1.2f;
        public const float OPENEGG_FX_HIT_DELAY_2 = 2.0f;
    }
}
