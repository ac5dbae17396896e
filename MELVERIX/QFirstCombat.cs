/*
 * Runs a scripted first battle from a Lua file, with the script deciding what happens on screen.
 * The static entry points create a single instance and store it in QYGlobalData. Init starts a
 * private Lua state, runs "battle/<combatFileName>.lua", turns its FirstCombat table into a
 * CombatDto and enters combat. The Lua side queues timed tasks through DoTask, and Update starts
 * each task once TotalTime reaches it. A task's Lua function calls SetType and the Create* methods
 * to fill scratch fields, and DoLuaTask then acts on them. Events from the fight pause, resume or
 * end the sequence.
 */
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MELVERIX
{
    public class QFirstCombat : LuaInterface.LuaScriptMgr
    {
        /// <summary>
        /// The script's global FirstCombat table, set in Init once the script file has run;
        /// InitCombatData and Init read all combat setup from it.
        /// </summary>
        private LuaInterface.LuaTable luaFirstCombat;
        private Transform sceneTrans;

        private QFirstCombat()
        {
            // The instance is published globally before Init runs, so GetInstance can read it back
            // right after CreateInstance and code reached during Init can find it.
            QYGlobalData.Instance.firstCombat = this;
            UpdateCombat = true;
        }

        public bool UpdateProgress { get; set; }
        public bool UpdateCombat { get; set; }
        public float TotalTime { get; set; }
        /// <summary>
        /// Non-zero skill ids from the script's PlayerSkill array, in script order, filled once by
        /// InitCombatData.
        /// </summary>
        public readonly List<int> playerSkillIdList = new List<int>();

        private void Destroy()
        {
            // Teardown runs roughly in reverse of Init: events go first so no handler reaches a
            // closing Lua state, then the cached table and metatable refs are dropped, then a full
            // Lua collection runs before the remaining wrapped objects are disposed and the state
            // is closed.
            UnregisterEvent();
            SafeRelease(ref luaFirstCombat);
            SafeUnRef(ref enumMetaRef);
            SafeUnRef(ref typeMetaRef);
            SafeUnRef(ref delegateMetaRef);
            SafeUnRef(ref iterMetaRef);
            SafeUnRef(ref arrayMetaRef);
            LuaInterface.LuaDLL.lua_gc(lua.L, LuaInterface.LuaGCOptions.LUA_GCCOLLECT, 0);
            foreach (KeyValuePair<string, LuaInterface.LuaBase> pair in dict)
            {
                pair.Value.Dispose();
            }
            dict.Clear();
            fileList.Clear();
            lua.Close();
            lua.Dispose();
            lua = null;
        }

        /// <summary>
        /// 启动战斗
        /// </summary>
        /// <param name="combat_file_name">战斗文件名</param>
        public static void StartCombat(string combat_file_name)
        {
            // The name gets the player's ConfigId as a suffix, so "first" with ConfigId 3 later
            // loads "battle/first_3.lua". If an instance already exists, GetInstance returns it
            // unchanged and the new name is used only on the next creation.
            combatFileName = combat_file_name + "_" + QYPlayerInfoData.Instance.ConfigId;
            GetInstance();
        }

        public static void CreateInstance()
        {
            new QFirstCombat().Init();
        }

        public static QFirstCombat GetInstance()
        {
            // Lazy creation: with no stored instance it builds one, and that also loads the script
            // and enters combat. The result is then read back from the global slot that the
            // constructor filled.
            QFirstCombat combat = QYGlobalData.Instance.firstCombat;
            if (combat == null)
            {
                CreateInstance();
                combat = QYGlobalData.Instance.firstCombat;
            }
            return combat;
        }

        public static void DestroyInstance()
        {
            QFirstCombat combat = QYGlobalData.Instance.firstCombat;
            if (combat != null)
            {
                // Destroy closes the Lua state before the global slot is cleared, so the next
                // GetInstance builds a fresh state and runs the script again.
                combat.Destroy();
                QYGlobalData.Instance.firstCombat = null;
            }
        }

        private void Init()
        {
            RegisterEvent();

            // Points LuaStatic.Load at this manager's loader before the state exists, so script
            // loading during the rest of Init uses it.
            LuaInterface.LuaStatic.Load = Loader;
            lua = new LuaInterface.LuaState();
            // Each of the four helper chunks is run and its result is stored in the Lua registry
            // under its "ToLua_*" key, using a push key, run chunk and rawset pattern.
            LuaInterface.LuaDLL.lua_pushstring(lua.L, "ToLua_Index");
            LuaInterface.LuaDLL.luaL_dostring(lua.L, luaIndex);
            LuaInterface.LuaDLL.lua_rawset(lua.L, LuaInterface.LuaIndexes.LUA_REGISTRYINDEX);
            LuaInterface.LuaDLL.lua_pushstring(lua.L, "ToLua_NewIndex");
            LuaInterface.LuaDLL.luaL_dostring(lua.L, luaNewIndex);
            LuaInterface.LuaDLL.lua_rawset(lua.L, LuaInterface.LuaIndexes.LUA_REGISTRYINDEX);
            LuaInterface.LuaDLL.lua_pushstring(lua.L, "ToLua_TableCall");
            LuaInterface.LuaDLL.luaL_dostring(lua.L, luaTableCall);
            LuaInterface.LuaDLL.lua_rawset(lua.L, LuaInterface.LuaIndexes.LUA_REGISTRYINDEX);
            LuaInterface.LuaDLL.lua_pushstring(lua.L, "ToLua_EnumIndex");
            LuaInterface.LuaDLL.luaL_dostring(lua.L, luaEnumIndex);
            LuaInterface.LuaDLL.lua_rawset(lua.L, LuaInterface.LuaIndexes.LUA_REGISTRYINDEX);
            // Builds the "luaNet_array" metatable with native __index, __gc and __newindex
            // handlers. luaL_ref then pops it into a registry reference kept in arrayMetaRef, and
            // settop(0) clears anything left on the stack.
            LuaInterface.LuaDLL.luaL_newmetatable(lua.L, "luaNet_array");
            LuaInterface.LuaDLL.lua_pushstring(lua.L, "__index");
            LuaInterface.LuaDLL.lua_pushstdcallcfunction(lua.L, IndexArray, 0);
            LuaInterface.LuaDLL.lua_rawset(lua.L, -3);
            LuaInterface.LuaDLL.lua_pushstring(lua.L, "__gc");
            LuaInterface.LuaDLL.lua_pushstdcallcfunction(lua.L, __gc, 0);
            LuaInterface.LuaDLL.lua_rawset(lua.L, -3);
            LuaInterface.LuaDLL.lua_pushstring(lua.L, "__newindex");
            LuaInterface.LuaDLL.lua_pushstdcallcfunction(lua.L, NewIndexArray, 0);
            LuaInterface.LuaDLL.lua_rawset(lua.L, -3);
            arrayMetaRef = LuaInterface.LuaDLL.luaL_ref(lua.L, LuaInterface.LuaIndexes.LUA_REGISTRYINDEX);
            LuaInterface.LuaDLL.lua_settop(lua.L, 0);
            // Binds this class's exported methods into Lua, then caches metatable references for
            // Enum, Type, Delegate and IEnumerator, which Destroy releases.
            LuaInterface.MELVERIX_QFirstCombatWrap.Register(lua.L);
            enumMetaRef = GetTypeMetaRef(typeof(System.Enum));
            typeMetaRef = GetTypeMetaRef(typeof(System.Type));
            delegateMetaRef = GetTypeMetaRef(typeof(System.Delegate));
            iterMetaRef = GetTypeMetaRef(typeof(System.Collections.IEnumerator));
            // The manager's index in mgrList is published as the Lua global _LuaScriptMgr, and
            // mgrPos is advanced for the next manager.
            mgrList.Add(this);
            LuaInterface.LuaDLL.lua_pushnumber(lua.L, mgrPos);
            LuaInterface.LuaDLL.lua_setglobal(lua.L, "_LuaScriptMgr");
            ++mgrPos;

            // The script must run before FirstCombat is fetched, and luaFirstCombat must be set
            // before InitCombatData reads from it.
            lua.DoFile("battle/" + combatFileName + ".lua");
            luaFirstCombat = GetLuaTable("FirstCombat");
            InitCombatData();

            // Lua numbers come back boxed as double, so each one is unboxed to double first and
            // then truncated to int.
            int cfg_id = (int) (double) luaFirstCombat["CombatCfgId"];
            QMapData.Instance.EnterCombat(
                CombatType.COMBAT_TASK,
                combatDto,
                1,
                cfg_id,
                true,
                (int)MovieCameraID.MOVIE_FIRSTCOMBAT,
                new Vector3());
        }

        private void RegisterEvent()
        {
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_FIRST_COMBAT_START, FirstCombatStart_Handler);
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_FIRST_COMBAT_ROUND_END, FirstCombatRoundEnd_Handler);
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_FIRST_COMBAT_REMOVE_DIALOG, FirstCombatRemoveDialog_Handler);
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_LOGIC_ENTER_CUTSCENE, EnterCutscene_Handler);
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_LOGIC_EXIT_CUTSCENE, ExitCutscene_Handler);
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_FIRST_COMBAT_CONTINUE_COMBAT, ContinueCombat_Handler);
        }

        private void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_FIRST_COMBAT_START, FirstCombatStart_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_FIRST_COMBAT_REMOVE_DIALOG,FirstCombatRemoveDialog_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_FIRST_COMBAT_ROUND_END,FirstCombatRoundEnd_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_LOGIC_ENTER_CUTSCENE, EnterCutscene_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_LOGIC_EXIT_CUTSCENE, ExitCutscene_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_FIRST_COMBAT_CONTINUE_COMBAT, ContinueCombat_Handler);
        }

        public void SetFightController(QFightController fight)
        {
            sceneTrans = fight.transform;
        }

        private void InitCombatData()
        {
            List<CombaterDto> team0 = new List<CombaterDto>();
            List<CombaterDto> team1 = new List<CombaterDto>();

            // The combater arrays are parallel and indexed by slot. Each array must be at least as
            // long as CombatersId, and PlayerEnergy needs at least two entries, or indexing
            // throws.
            double[] _combater_id = ((LuaInterface.LuaTable) luaFirstCombat["CombatersId"]).ToArray<double>();
            double[] _combater_type = ((LuaInterface.LuaTable) luaFirstCombat["CombatersType"]).ToArray<double>();
            double[] _combater_hp = ((LuaInterface.LuaTable) luaFirstCombat["CombatersHp"]).ToArray<double>();
            double[] _combater_speed = ((LuaInterface.LuaTable) luaFirstCombat["CombatersSpeed"]).ToArray<double>();
            double[] _combater_initial_progress = ((LuaInterface.LuaTable) luaFirstCombat["CombatersInitProgress"]).ToArray<double>();
            int _player_position = (int)(double) luaFirstCombat["PlayerPosition"];

            double[] skill_id_list = ((LuaInterface.LuaTable) luaFirstCombat["PlayerSkill"]).ToArray<double>();
            double[] energy = ((LuaInterface.LuaTable) luaFirstCombat["PlayerEnergy"]).ToArray<double>();

            for (int i = 0; i < _combater_id.Length; i++)
            {
                int id = (int) _combater_id[i];
                // An id of 0 marks an empty slot that creates no combater.
                if (id == 0)
                {
                    continue;
                }
                int type = (int) _combater_type[i];
                // The array index becomes both the position and the player id. For example, ids
                // {101, 0, 0, 0, 0, 0, 201} give host 101 at position 0 and guest 201 at position
                // 6.
                int position_id = i;
                int hp = (int) _combater_hp[i];
                int speed = (int) _combater_speed[i];
                int initial_progress = (int) _combater_initial_progress[i];

                // Every combater gets the same current and max energy, from PlayerEnergy[0] and
                // PlayerEnergy[1], and max_hp equals its starting hp. Only the slot at
                // PlayerPosition is named after the player.
                CombaterDto _combater_dto = new CombaterDto
                {
                    type = type,
                    profession_id = id,
                    player_id = position_id,
                    config_id = id,
                    position_id = position_id,
                    hp = hp,
                    speed = speed,
                    energy = (int)energy[0],
                    max_hp = hp,
                    max_energy = (int)energy[1],
                    name = position_id == _player_position ? QYPlayerInfoData.Instance.Name : string.Empty,
                    initial_progress = initial_progress
                };
                // Slots 0–5 form the host team and slots 6 and above form the guest team.
                if (position_id < 6)
                {
                    team0.Add(_combater_dto);
                }
                else
                {
                    team1.Add(_combater_dto);
                }
            }
            CombatTeamDto team0_dto = new CombatTeamDto();
            team0_dto.combater.AddRange(team0);
            CombatTeamDto team1_dto = new CombatTeamDto();
            team1_dto.combater.AddRange(team1);
            // Both sides start with anger fixed at 100, and the beast id is 0 on both sides.
            combatDto = new CombatDto
            {
                host_team = team0_dto,
                guest_team = team1_dto,
                my_position = _player_position,
                init_guest_anger = 100,
                init_host_anger = 100,

                host_beast_id = 0,
                guest_beast_id = 0
            };

            for (int i = 0; i < skill_id_list.Length; i++)
            {
                int skill_id = (int) skill_id_list[i];
                // Zero entries in PlayerSkill are skipped, so the list keeps only real skill ids.
                if (skill_id != 0)
                {
                    playerSkillIdList.Add(skill_id);
                }
            }
        }

        /// <summary>
        /// 初始化战斗配置
        /// <para>初始化战斗脚本数据结构</para>
        /// </summary>
        private void InitTask()
        {
            // Clears the scratch data that a task's Lua function fills through CreateSkillEmitter,
            // CreateSkillTarget and CreateDialog. skillTargets is null until the first call here,
            // so CreateSkillTarget only works from inside a task function.
            skillEmitter = null;
            skillTargets = new List<SkillTarget>();
            dialogs.Clear();
        }

        private enum QFirstCombatTaskType
        {
            TYPE_EMIT_SKILL = 1,                //释放技能
            TYPE_DIALOG = 2,                    //对话
            TYPE_GUIDE = 3,                     //新手提示
            TYPE_END_COMBAT = 4,                //结束战斗
            TYPE_PAUSE_PROGRESS = 5,            //暂停战斗进度
            TYPE_CONTINUE_PROGRESS = 6,         //开始战斗进度
            TYPE_PAUSE_COMBAT = 7,              //暂停战斗
            TYPE_SELECT_MAIN_TARGET = 8,        //选择主目标
            TYPE_SELECT_SKILL = 9,              //选择技能
            TYPE_SHOW_SKILL_ICON = 10,          //显示技能按钮
        }

        /// <summary>
        /// 执行配置的Lua任务
        /// </summary>
        private void DoLuaTask(string lua_function, float duration)
        {
            // Scratch is reset, and then the Lua function fills it and calls SetType. taskType is
            // not cleared here, so a function that skips SetType repeats the previous task's
            // branch.
            InitTask();
            CallLuaFunction(lua_function, true);
            switch ((QFirstCombatTaskType) taskType)
            {
                case QFirstCombatTaskType.TYPE_PAUSE_PROGRESS:
                    UpdateProgress = false;
                    break;
                case QFirstCombatTaskType.TYPE_CONTINUE_PROGRESS:
                    UpdateProgress = true;
                    break;
                case QFirstCombatTaskType.TYPE_PAUSE_COMBAT:
                    PauseCombat();
                    // A duration above 0.01 schedules ContinueCombat after that many seconds. A
                    // shorter duration leaves the combat paused until
                    // EVENT_FIRST_COMBAT_CONTINUE_COMBAT arrives.
                    if (duration > 0.01F)
                    {
                        QEventCenter.Instance.SendTimerHandlerEvent(1001, ContinueCombat, null, duration, 1);
                    }
                    break;
                case QFirstCombatTaskType.TYPE_EMIT_SKILL:
                    QStartRoundData data = new QStartRoundData
                    {
                        skillEmitter = skillEmitter,
                        skillTargets = skillTargets,
                        buffTargets = new List<BuffTarget>(),
                        deathSummonCombaters = new List<DeathSummonCombaterDto>()
                    };
                    QEventCenter.Instance.SendEvent(QEventType.EVENT_FIRST_COMBAT_ROUND_START, data);
                    break;
                case QFirstCombatTaskType.TYPE_DIALOG:
                    // Every dialog queued by CreateDialog is sent as its own timer event, delayed
                    // by that dialog's delay, so several lines can be staggered from one task.
                    for (int i = 0; i < dialogs.Count; ++i)
                    {
                        QCombatDialogParam param = dialogs[i];
                        QEventCenter.Instance.SendTimerEvent(2704, param, param.delay, false, 1);
                    }
                    break;
                // The fight exits first, and then this instance is torn down, which closes its Lua
                // state and clears the global slot.
                case QFirstCombatTaskType.TYPE_END_COMBAT:
                    QFightData.Instance.ExitCombat();
                    DestroyInstance();
                    break;
                // A guide task only pauses. ExecuteGuide shows the guide, and the combat stays
                // paused until a continue event or timer resumes it.
                case QFirstCombatTaskType.TYPE_GUIDE:
                    PauseCombat();
                    break;
                case QFirstCombatTaskType.TYPE_SELECT_SKILL:
                    break;
                case QFirstCombatTaskType.TYPE_SELECT_MAIN_TARGET:
                    break;
                case QFirstCombatTaskType.TYPE_SHOW_SKILL_ICON:
                    QEventCenter.Instance.SendEvent(QEventType.EVENT_FIRST_COMBAT_SHOW_SKILL_ICON, null);
                    break;
            }
        }

        private void PauseCombat()
        {
            UpdateProgress = false;
            UpdateCombat = false;
        }

        private void ContinueCombat(object param)
        {
            // Unlike PauseCombat's effect on progress, this resumes both progress and combat
            // updates.
            UpdateProgress = true;
            UpdateCombat = true;
        }

#region Update
        public struct QCombatDialogParam
        {
            public int position_id;
            public string content;
            public float delay;
            public float duration;
        }
        private struct QFirstCombatTask
        {
            public string lua_function;
            public float start_time;
            public float duration;
        }
        //任务列表
        private readonly List<QFirstCombatTask> TaskList = new List<QFirstCombatTask>();
        private readonly List<QCombatDialogParam> dialogs = new List<QCombatDialogParam>();

        /// <summary>
        /// Set by SetType from the Lua task function and matched against QFirstCombatTaskType in
        /// DoLuaTask.
        /// </summary>
        private int taskType;
        private SkillEmitter skillEmitter;
        private List<SkillTarget> skillTargets;
        private CombatDto combatDto;

        public static string combatFileName;

        public void Update(float delta_time)
        {
            // At most one due task starts per call, and it is the first due task in insertion
            // order, not the one with the earliest start. With A at 5s added before B at 2s, both
            // due at 6s, A runs on this call and B on the next.
            TotalTime += delta_time;
            for (int i = 0; i < TaskList.Count; i++)
            {
                QFirstCombatTask task = TaskList[i];
                if (TotalTime >= task.start_time)
                {
                    DoLuaTask(task.lua_function, task.duration);
                    TaskList.Remove(task);
                    // The loop has to stop after a task runs: Remove shifts the later entries, and
                    // DoLuaTask may add tasks or destroy this instance.
                    break;
                }
            }
        }
        
        /// <summary>
        /// 添加任务
        /// </summary>
        [ExportToLuaAttribute]
        public void DoTask(string _lua_function, float _start_time, float _duration)
        {
            QFirstCombatTask task = new QFirstCombatTask
            {
                lua_function = _lua_function,
                start_time = _start_time,
                duration = _duration
            };
            // Tasks are kept in insertion order, and Update scans them in that order.
            TaskList.Add(task);
        }

        /// <summary>
        /// 清理战斗资源
        /// </summary>
        [ExportToLuaAttribute]
        public void Clean(string str1, string str2, string str3)
        {
            // Uses the transform given to SetFightController, which must be called first. A name
            // that matches no child is skipped.
            Transform child = sceneTrans.Find(str1);
            if (child != null)
            {
                Object.Destroy(child.gameObject);
            }
            child = sceneTrans.Find(str2);
            if (child != null)
            {
                Object.Destroy(child.gameObject);
            }
            child = sceneTrans.Find(str3);
            if (child != null)
            {
                Object.Destroy(child.gameObject);
            }
            QGameManager.Instance.CleanMemory();
        }

        /// <summary>
        /// 任务类型
        /// </summary>
        [ExportToLuaAttribute]
        public void SetType(int _type)
        {
            taskType = _type;
        }

        [ExportToLuaAttribute]
        public void CreateSkillEmitter(int _skill_id, int _position_id, bool _is_beast, int _player_anger, int _energy_cost)
        {
            // Only the last emitter created in a task is used. Its skill_type is always
            // AI_ATTACK_COMMON, and the script's anger value goes to host_anger.
            skillEmitter = new SkillEmitter
            {
                is_beast = _is_beast,
                host_anger = _player_anger,
                position_id = _position_id,
                skill_id = _skill_id,
                energy_cost = _energy_cost,
                skill_type = SkillEmitPriorityType.AI_ATTACK_COMMON
            };
        }

        [ExportToLuaAttribute]
        public void CreateSkillTarget(int _position_id, bool _dodge_ok, bool _crit_ok, bool _parry_ok, int _damage)
        {
            SkillTarget target = new SkillTarget
            {
                position_id = _position_id,
                dodge_ok = _dodge_ok,
                crit_ok = _crit_ok,
                parry_ok = _parry_ok,
                damage = _damage
            };
            // Targets build up in the list from InitTask until DoLuaTask sends them with the
            // emitter.
            skillTargets.Add(target);
        }

        [ExportToLuaAttribute]
        public void CreateDialog(int _position_id, string _content, float _delay, float _duration)
        {
            QCombatDialogParam param = new QCombatDialogParam
            {
                position_id = _position_id,
                content = _content,
                delay = _delay,
                duration = _duration
            };
            dialogs.Add(param);
        }

        [ExportToLuaAttribute]
        public void SelectSkill(int skill_id)
        {
            QEventCenter.Instance.SendEvent(QEventType.EVENT_FIGHT_RECEIVE_PUSH_SKILL, skill_id);
        }

        [ExportToLuaAttribute]
        public void SelectMainTarget(int position_id)
        {
            QEventCenter.Instance.SendEvent(QEventType.EVENT_FIRST_COMBAT_SELECT_TARGET, position_id);
        }

        [ExportToLuaAttribute]
        public void ExecuteGuide(int guide_id)
        {
            QUIManager.UI_Instance ui_instance = QUIManager.Instance.CreateUI("UI_NewbieGuide");
            QNewbieGuideUIController ctrl = ui_instance.objRoot.GetComponent<QNewbieGuideUIController>();
            ctrl.ShowFirstCombatContent(guide_id);
        }

        [ExportToLuaAttribute]
        public void PlayCutscene(string cutscene_name)
        {
            CutsceneManager.Instance.PlayCutscene(0, cutscene_name, false);
        }

        #endregion

        #region Event
        private void FirstCombatStart_Handler(object param)
        {
            // Combat updates are enabled before the script's FirstCombat.Scheduler function runs.
            UpdateCombat = true;
            CallLuaFunction("FirstCombat.Scheduler", true);
        }

        private void FirstCombatRoundEnd_Handler(object param)
        {
        }

        private void FirstCombatRemoveDialog_Handler(object param)
        {
        }

        private void EnterCutscene_Handler(object param)
        {

        }

        private void ExitCutscene_Handler(object param)
        {
            // With the connection down, the player is sent to the login scene and this instance is
            // kept. Otherwise it is destroyed before the game entry request for the selected role
            // is sent.
            if (!QMessageService.Instance.IsConnected(1))
            {
                QGameManager.Instance.ForceToLoginScene(null, null);
                return;
            }
            DestroyInstance();
            QLoginData.Instance.RequestEnterGame(QLoginData.Instance.SelectedRoleId);
        }

        private void ContinueCombat_Handler(object param)
        {
            // Resumes both progress and combat updates, the same as the timer path in DoLuaTask.
            ContinueCombat(null);
        }

        #endregion
    }
}
