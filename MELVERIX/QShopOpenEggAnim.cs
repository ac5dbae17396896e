/*
 * Drives the 3D capsule opening scene. It finds the stage, squirrel, lever box, curtain and three
 * eggs, creates four hidden effects, and plays the curtain opening and idle pose when initialised.
 * PlayOpenEgg1 and PlayOpenEgg10 run a draw clip on the squirrel, stage and every egg together,
 * each raising OpenCapDelayBlock through a timer the length of the clip. PlayFx only queues
 * effects with a delay and lifetime, and Update starts them, plays their sound and hides them
 * frame by frame.
 */
using UnityEngine;
using System.Collections.Generic;

namespace MELVERIX {
    public class QShopOpenEggAnim : QBaseController {
        private GameObject _stage; //小动物相关模型
        private GameObject _squirrel; //小松鼠
        private GameObject _levels; //控制蛋的box机关
        private GameObject _curtain; //幕布
        /// <summary>
        /// The three eggs, each of which gets the same clip as the stage on every play.
        /// </summary>
        private readonly GameObject[] _eggs = new GameObject[3];

        private Transform _fxBeginLocator;
        private Transform _fxAttackLocator;
        private Transform _fxHitLocator;
        /// <summary>
        /// Effect instances in creation order (begin, attack, hit01, hit02), so the index passed to
        /// PlayFx selects one of them.
        /// </summary>
        private readonly List<Transform> _fxs = new List<Transform>();

        /// <summary>
        /// Lifetimes handed to PlayFx: the long one for the opening effect, the short one for
        /// attack and hit effects.
        /// </summary>
        private const float FX_DURA_LONG = 3.0f;
        private const float FX_DURA_SHORT = 1.5f;
        private enum FxID {
            FX_8_ZaDan_begin,
            FX_8_ZaDan_attack,
            FX_8_ZaDan_hit01,
            FX_8_ZaDan_hit02
        }

        /// <summary>
        /// One queued effect play: delay counts down each frame until the start, life is how long
        /// the effect stays visible after that, and started records that it has been switched on.
        /// </summary>
        class FxData {
            public FxData(int id, int sid, float s, float duration) {
                fxID = id;
                sfxID = sid;
                delay = s;
                life = duration;
                started = false;
            }
            public int fxID;
            public float delay;
            public int sfxID;
            public float life;
            public bool started;
        }
        private readonly List<FxData> _fxList = new List<FxData>();

        protected override void PreInit() {
            Transform root = transform;
            _stage = root.Find("5_ZaDanGuai_01_wutai").gameObject;
            _squirrel = root.Find("5_ZaDanGuai_01_songshu").gameObject;
            _levels = root.Find("5_ZaDanGuai_01_anniu").gameObject;
            _curtain = root.Find("5_ZaDanGuai_01_lianzi").gameObject;
            Transform eggRoot = root.Find("5_ZaDanGuai_01_wutai/RootBone/Bone007");
            _eggs[0] = eggRoot.Find("01/Point001/5_ZaDanGuai_01_dan01").gameObject;
            _eggs[1] = eggRoot.Find("02/Point002/5_ZaDanGuai_01_dan02").gameObject;
            _eggs[2] = eggRoot.Find("03/Point003/5_ZaDanGuai_01_dan03").gameObject;
            Transform fxRoot = root.Find("fx");
            _fxBeginLocator = fxRoot.Find("begin");
            _fxAttackLocator = fxRoot.Find("attack");
            _fxHitLocator = fxRoot.Find("hit");
        }

        /// <summary>
        /// Set after the first setup, so DoEnable only resets the pose once PostInit has built the
        /// scene.
        /// </summary>
        private bool _started;
        protected override void PostInit() {
            CreateFx("8_ZaDan_begin", _fxBeginLocator);
            CreateFx("8_ZaDan_attack", _fxAttackLocator);
            CreateFx("8_ZaDan_hit01", _fxHitLocator);
            CreateFx("8_ZaDan_hit02", _fxHitLocator);
            PlayOpenScene();
            // The forced idle poses the stage and eggs on the first frame of the single draw clip.
            PlayIdle(true);
            _started = true;
        }

        protected override void DoDestroy() {
            // Cancels a pending OpenCapDelayBlock timer and destroys the effect objects this scene
            // created.
            QEventCenter.Instance.RemoveTimerEvent((int)QEventDefine.OpenCapDelayBlock);
            foreach (var fx in _fxs) {
                if (fx != null) {
                    GameObject.Destroy(fx.gameObject);
                }
            }
            _fxs.Clear();
        }

        /// <summary>
        /// When the scene is shown again, the stage and eggs are rewound rather than sampled.
        /// </summary>
        protected override void DoEnable() {
            if (_started) {
                PlayIdle(false);
            }
        }

        protected override void RegisterEvent() {
        }

        protected override void UnregisterEvent() {
        }

        // ===============================播放开蛋动画===========================================
        private void PlayOpenScene() {
            Animation anim = _curtain.GetComponent<Animation>();
            // The clip duration returned by PlayAnim sets when the OpenCapDelayBlock timer fires,
            // with argument 0. The begin effect (index 0, sfx 0, so no sound) starts after
            // OPENEGG_FX_BEGIN_DELAY.
            var animDura = anim.PlayAnim(QShopOpenEggUIController.OPENEGG_ANIM_CURTAIN_OPEN, false);
            QEventCenter.Instance.SendTimerEvent((int)QEventDefine.OpenCapDelayBlock, 0, animDura, false, 1);
            PlayFx(0, 0, QShopOpenEggUIController.OPENEGG_FX_BEGIN_DELAY, FX_DURA_LONG);
        }

        /// <summary>
        /// Loops the squirrel idle clip and resets the stage and eggs. When forced, it sets the
        /// single draw clip's time to 0, plays it, samples it and stops it, which applies the first
        /// frame pose even if the clip never ran. Otherwise, Rewind and Stop return whatever was
        /// played to its start.
        /// </summary>
        public void PlayIdle(bool forced=false) {
            Animation anim = _squirrel.GetComponent<Animation>();
            anim.PlayAnim(QShopOpenEggUIController.OPENEGG_ANIM_SQUIRREL_IDLE, true);
            
            anim = _stage.GetComponent<Animation>();
            if (forced) {
                anim[QShopOpenEggUIController.OPENEGG_ANIM_OPENEGG_1].time = 0;
                anim.Play(QShopOpenEggUIController.OPENEGG_ANIM_OPENEGG_1);
                anim.Sample();
                anim.Stop();
            } else {
                anim.Rewind();
                anim.Stop();
            }

            for (int i = 0; i < 3; i++) {
                anim = _eggs[i].GetComponent<Animation>();
                if (forced) {
                    anim[QShopOpenEggUIController.OPENEGG_ANIM_OPENEGG_1].time = 0;
                    anim.Play(QShopOpenEggUIController.OPENEGG_ANIM_OPENEGG_1);
                    anim.Sample();
                    anim.Stop();
                } else {
                    anim.Rewind();
                    anim.Stop();
                }
            }
        }

        /// <summary>
        /// Stops and then restarts the single draw clip on the squirrel, stage and each egg, so a
        /// draw in progress starts over. The squirrel clip's length times the OpenCapDelayBlock
        /// timer, sent with argument 1.
        /// </summary>
        public void PlayOpenEgg1(bool critic) {
            Animation anim = _squirrel.GetComponent<Animation>();
            anim.Stop();
            var animDura = anim.PlayAnim(QShopOpenEggUIController.OPENEGG_ANIM_OPENEGG_1, false);

            anim = _stage.GetComponent<Animation>();
            anim.Stop();
            anim.PlayAnim(QShopOpenEggUIController.OPENEGG_ANIM_OPENEGG_1, false);
            for (int i = 0; i < 3; i++) {
                anim = _eggs[i].GetComponent<Animation>();
                anim.Stop();
                anim.PlayAnim(QShopOpenEggUIController.OPENEGG_ANIM_OPENEGG_1, false);
            }
            QEventCenter.Instance.SendTimerEvent((int)QEventDefine.OpenCapDelayBlock, 1, animDura, false, 1);

            // Attack effect with sound 12023, then hit02 (index 3) for a critic draw or hit01
            // (index 2) otherwise; -1 means no sound.
            PlayFx(1, 12023, QShopOpenEggUIController.OPENEGG_FX_ATTACK_DELAY, FX_DURA_SHORT);
            if(critic) {
                PlayFx(3, -1, QShopOpenEggUIController.OPENEGG_FX_HIT_DELAY, FX_DURA_SHORT);
            } else {
                PlayFx(2, -1, QShopOpenEggUIController.OPENEGG_FX_HIT_DELAY, FX_DURA_SHORT);
            }
        }

        /// <summary>
        /// Works like the single draw but uses the ten draw clip and timer argument 10, with two
        /// attack effects and two hit effects at the first and second delays; crit1 and crit2 pick
        /// the hit effect for each.
        /// </summary>
        public void PlayOpenEgg10(bool crit1, bool crit2) {
            Animation anim = _squirrel.GetComponent<Animation>();
            anim.Stop();
            var animDura = anim.PlayAnim(QShopOpenEggUIController.OPENEGG_ANIM_OPENEGG_10, false);

            anim = _stage.GetComponent<Animation>();
            anim.Stop();
            anim.PlayAnim(QShopOpenEggUIController.OPENEGG_ANIM_OPENEGG_10, false);
            for (int i = 0; i < 3; i++) {
                anim = _eggs[i].GetComponent<Animation>();
                anim.Stop();
                anim.PlayAnim(QShopOpenEggUIController.OPENEGG_ANIM_OPENEGG_10, false);
            }
            QEventCenter.Instance.SendTimerEvent((int)QEventDefine.OpenCapDelayBlock, 10, animDura, false, 1);

            PlayFx(1, 12023, QShopOpenEggUIController.OPENEGG_FX_ATTACK_DELAY, FX_DURA_SHORT);
            PlayFx(1, 12023, QShopOpenEggUIController.OPENEGG_FX_ATTACK_DELAY_2, FX_DURA_SHORT);

            if (crit1) {
                PlayFx(3, -1, QShopOpenEggUIController.OPENEGG_FX_HIT_DELAY, FX_DURA_SHORT);
            } else {
                PlayFx(2, -1, QShopOpenEggUIController.OPENEGG_FX_HIT_DELAY, FX_DURA_SHORT);
            }
            if (crit2) {
                PlayFx(3, -1, QShopOpenEggUIController.OPENEGG_FX_HIT_DELAY_2, FX_DURA_SHORT);
            } else {
                PlayFx(2, -1, QShopOpenEggUIController.OPENEGG_FX_HIT_DELAY_2, FX_DURA_SHORT);
            }
        }

        /// <summary>
        /// Plays the lever box clip alone; unlike the draw methods, it raises no OpenCapDelayBlock.
        /// </summary>
        public void PlayOperateLevel1() {
            Animation anim = _levels.GetComponent<Animation>();
            anim.PlayAnim(QShopOpenEggUIController.OPENEGG_ANIM_OPERATE_LEVEL_1, false);
        }

        public void PlayOperateLevel10() {
            Animation anim = _levels.GetComponent<Animation>();
            anim.PlayAnim(QShopOpenEggUIController.OPENEGG_ANIM_OPERATE_LEVEL_10, false);
        }

        ////////////////////////
        // 技能特效部分
        private void CreateFx(string fxName, Transform transParent) {
            // Each effect is created hidden after its particles are rescaled to the world scale of
            // its root; if creation returns no object, nothing is added to _fxs.
            var fxInfo = QFxManager.Instance.CreateFx(fxName, 3, transParent, Vector3.zero, Quaternion.identity, false, 5.0f);
            if (fxInfo != null && fxInfo.fxObject != null) {
                Transform parts = fxInfo.fxObject.transform;
                parts.localScale = Vector3.one;
                QFxManager.ScaleParticle(parts, parts.lossyScale.x);
                fxInfo.fxObject.SetActive(false);
                _fxs.Add(parts);
            }
        }

        /// <summary>
        /// 特效播放序列
        /// </summary>
        private void PlayFx(int fxID, int sfxID, float countDown, float duration) {
            // Only queues the play, and Update does the timing: countDown becomes the start delay
            // and duration the visible time after start.
            FxData fd = new FxData(fxID, sfxID, countDown, duration);
            _fxList.Add(fd);
        }

        /// <summary>
        /// Each frame lowers every queued delay by Time.deltaTime. At zero or below, an unstarted
        /// effect is restarted and its sound plays when sfxID is above 0. Once delay + life drops
        /// below zero, that is life seconds after starting, the effect is hidden and dropped.
        /// Example: delay 0.5 and life 1.5 show the effect from about 0.5 s to 2.0 s.
        /// </summary>
        private void Update() {
            for (int i = 0; i < _fxList.Count; i++) {
                var fx = _fxList[i];
                fx.delay -= Time.deltaTime;
                if (fx.delay <= 0) {
                    if (fx.started) {
                        if (fx.delay + fx.life < 0) {
                            var part = _fxs[fx.fxID];
                            if (part != null) {
                                part.gameObject.SetActive(false);
                            }
                            // Stepping i back keeps the element that shifts into this slot from
                            // being skipped.
                            _fxList.RemoveAt(i);
                            --i;
                        }
                    } else {
                        var part = _fxs[fx.fxID];
                        if (part != null) {
                            // Deactivating before activating resets an effect that is still
                            // visible from an earlier play, so it replays from the start.
                            part.gameObject.SetActive(false);
                            part.gameObject.SetActive(true);
                            QFxManager.Restart(part);
                            fx.started = true;
                        }
                        if (fx.sfxID > 0) {
                            QSoundManager.Instance.PlaySfx(fx.sfxID, 1f, false, true);
                        }
                    }
                }
            }
        }
    }
}
