/*
 * Drives the pet details popup: it fills labels, tip panels, a rotatable 3D model and a skill grid
 * from a PetDto and its PetCfg, and sends player actions on to QPetData or to other UI screens.
 * Work starts in PreInit, which caches the unlock flags and then runs InitUI to look up every
 * widget and attach click handlers. CreatePetTipsUi builds the UI, sets the owner type and fashion
 * flag, and then raises EVENT_PET_UPDATE_INFO. UpdatePetInfo_Handler receives that event, stores
 * the DTO and config, and calls each Update method, LoadPet and UpdateSkills. The feature, skill
 * book and basic property panels are only filled while they are visible, so each show button first
 * activates its panel and then refreshes it. OldCfgId, actorBase and isFindNewFeature are fields
 * that several methods share, and their meaning depends on the order of calls described below.
 */
using ProtoBuf;
using System.Collections.Generic;
using UnityEngine;
using MELVERIX;
using System.Globalization;

namespace MELVERIX
{
    public class QPetInfoTipsUIController : QBaseController
    {
        /// <summary>
        /// Passed to QCommon.InputValidation when the rename button is clicked; the input widget
        /// itself has no character limit.
        /// </summary>
        private const int PET_NAME_INPUT_LIMIT = 12;
        /// <summary>
        /// Number of feature rows that UpdateFeature always builds; rows beyond the pet's real
        /// feature count show the empty placeholder.
        /// </summary>
        private const int MAX_FEATURE_NUM = 6;
        /// <summary>
        /// Used as the number of skill book slots; UpdateSkillBook looks up children named "List/1"
        /// to "List/8" under the circle.
        /// </summary>
        private const int MAX_POKEDEX_NUM = 8;
        /// <summary>
        /// Must equal the number of "Prop1".."Prop11" children under the basic property panel,
        /// because InitUI looks up one label for each index.
        /// </summary>
        private const int PROP_NUM = 11;
        /// <summary>
        /// Scale numerator for the model in LoadPet, together with the config scale and the fixed
        /// 0.4 factor.
        /// </summary>
        private const float BASE_SCALE = 150f;
        /// <summary>
        /// Copied from the isShowFashion argument of CreatePetTipsUi; when true and the pet has a
        /// model id, LoadPet loads that AnimationCfg.
        /// </summary>
        private bool isShowFashion = false;
        /// <summary>
        /// When false the popup is read-only: operation buttons are hidden, the lock toggle stops
        /// taking input, and the skill book and spirit buttons show local tips instead of opening
        /// manager screens.
        /// </summary>
        public bool OperateEnable { get; set; }
        public bool IsShowFashion
        {
            get { return isShowFashion; }
            set { isShowFashion = value; }
        }
        /// <summary>
        /// Chooses which qualification text UpdateBasicInfo shows: the standard string from
        /// QPetData for bag pets, or level plus library description for other owners.
        /// </summary>
        private bool isInBag
        {
            get { return (_ownerType == OwnerType.Bag); }
        }
        /// <summary>
        /// One of the three conditions in UpdateSpiritInfo that lets the spirit slot show real
        /// content.
        /// </summary>
        private bool isInChat
        {
            get { return (_ownerType == OwnerType.Chat); }
        }

        private UIInput Pet_Input;
        private UILabel Pet_InputName;
        private UILabel BasicQualificatioin;
		private UILabel QualificationLevel;
		private UILabel FeatureCount;
        private UISprite Pet_Quality;
		private UISprite PetSpiritIcon; 
		private UISprite PetSpiritBg;
		private UISprite PetSpiritBorder;
		private Transform m_BtnChangeName;
		private Transform PetPos;
		private UILabel PetName;
        private Transform m_BasicPropTips;
        private Transform m_SkillBookTips;
        private Transform m_FeatureTips;
        private UISprite m_FeatureBg;
        private Transform m_BtnClose;
        private Transform m_BtnEvolution;
        private Transform m_PokedexInfoTips;
        private Transform BtnPokeInfo;
        private UITable FeatureTable;
        private Transform FeaturePrefab;
        private GameObject SkillBook_Circle;
        private UIToggle LockToggle;
        /// <summary>
        /// Value labels of the basic property panel, indexed 0..10 for property ids 1..11.
        /// </summary>
        private UILabel[] PropValue = new UILabel[PROP_NUM];
        /// <summary>
        /// Name labels matching PropValue, filled once in InitUI with QCommon.GetPropName.
        /// </summary>
        private UILabel[] proplabel = new UILabel[PROP_NUM];
		/// <summary>
		/// Feature row instances built by UpdateFeature; they are destroyed and rebuilt each time
		/// it runs.
		/// </summary>
		private List<Transform> FeatureList = new List<Transform>();
		private Transform m_SkillPrefab;
        private UIGrid SkillGrid;
        /// <summary>
        /// Skill grid instances built by UpdateSkills and destroyed again before each rebuild.
        /// </summary>
        private List<Transform> PetSkills = new List<Transform>();
        /// <summary>
        /// The pet model on display. It is null when no model exists, and DestroyPetObj releases it
        /// through QActorManager.
        /// </summary>
        private ActorBase actorBase;
        private PetDto m_PetDto;
        private PetCfg m_PetCfg;
        private Transform m_transform;
        private bool UnlockEvolution;
        private bool UnlockSkillBook;
        /// <summary>
        /// The three unlock flags are read once in PreInit before InitUI, which uses them to draw
        /// locked buttons in black.
        /// </summary>
        private bool UnlockSpirit;
        private Transform _PetAttPrem;
        /// <summary>
        /// Config id of the pet shown last. It is updated only at the end of UpdatePetInfo_Handler,
        /// so UpdateSkills and LoadPet compare the new pet against the previous one while it still
        /// holds the old id.
        /// </summary>
        private int OldCfgId = 0;
        private OwnerType _ownerType = OwnerType.Else;
        
        private QPetData data;
        /// <summary>
        /// Flag shared by GetNewFeatureId and UpdateFeature; it is cleared before each lookup and
        /// read right after it to decide if the replacement border is shown.
        /// </summary>
        private bool isFindNewFeature = false;
        private bool show_feature_tips = false;
        private bool show_skillbook_tips = false;
        private bool show_basic_prop_tips = false;
        /// <summary>
        /// Mesh taken from the property preview's MeshFilter. Reading MeshFilter.mesh in Unity
        /// makes an instance owned by this object, so DoDestroy destroys it.
        /// </summary>
        private Mesh _mesh;

        /// <summary>
        /// Order matters: the data singleton and unlock flags must exist before InitUI, because
        /// InitUI decides button colours from them.
        /// </summary>
        protected override void PreInit()
        {
            data = QPetData.Instance;
            UnlockEvolution = QTaskDataNew.IsFunctionUnlock((int)FunctionId.PET_EVOLUTION, 0, 0, QTaskDataNew.UnlockType.OnlyId);
            UnlockSkillBook = QTaskDataNew.IsFunctionUnlock((int)FunctionId.PET_SKILLBOOK, 0, 0, QTaskDataNew.UnlockType.OnlyId);
            UnlockSpirit = QTaskDataNew.IsFunctionUnlock((int)FunctionId.PET_SPIRIT, 0, 0, QTaskDataNew.UnlockType.OnlyId);
            InitUI();
        }

        /// <summary>
        /// Releases the pet model and the instanced mesh when the controller goes away.
        /// </summary>
        protected override void DoDestroy()
        {
            DestroyPetObj();

            if (_mesh != null)
            {
                Destroy(_mesh);
            }
        }

        /// <summary>
        /// These three handlers are the only way pet data reaches this view; the handlers are
        /// global events, so the DTO comes from whoever raises them.
        /// </summary>
        protected override void RegisterEvent()
        {
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_PET_UPDATE_INFO, UpdatePetInfo_Handler);
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_PET_CHANGE_NAME, UpdatePetName_Handler);
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_POKEDEX_PET_UI_UPDATE, UpdatePetInfoByPokedex_Handler);
        }

        protected override void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_PET_UPDATE_INFO, UpdatePetInfo_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_PET_CHANGE_NAME, UpdatePetName_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_POKEDEX_PET_UI_UPDATE, UpdatePetInfoByPokedex_Handler);
        }

        /// <summary>
        /// Replays the idle loop on the current model each time the UI wakes, so a reused model
        /// does not stay frozen in its last pose.
        /// </summary>
        protected override void DoAwakeUI()
        {
            if(actorBase != null)
            {
                QCommon.PlayAnimation(actorBase, "idle", false, -1f, false);
            }
        }

        /// <summary>
        /// Looks up every widget by hierarchy path, attaches handlers, hides the tip panels and the
        /// prefabs used for cloning, and fills the static localized texts. Every Find here expects
        /// the named child to exist.
        /// </summary>
        private void InitUI()
        {
            m_transform = transform;
            // Uses "Root/Panel" under this transform when it exists and otherwise treats this
            // transform as the panel itself.
            Transform dynamicTrans = m_transform.Find("Root/Panel");
            if(null == dynamicTrans)
            {
                dynamicTrans = m_transform;
            }

            // 关闭按钮
            m_BtnClose = dynamicTrans.Find("BtnClose");
            UIEventListener.Get(m_BtnClose.gameObject).onClick = OnClick_BtnClose;
            Transform leftTrans = dynamicTrans.Find("Left");

            Transform basicTrans = leftTrans.Find("Basic");
            BasicQualificatioin = basicTrans.Find("BasicQualificatioin/Count").GetComponent<UILabel>();
            QualificationLevel = basicTrans.Find("QualificationLevel/Count").GetComponent<UILabel>();
            FeatureCount = basicTrans.Find("FeatureCount/Count").GetComponent<UILabel>();

            Pet_Quality = basicTrans.Find("Quality").GetComponent<UISprite>();
            Pet_Quality.atlas = QUIManager.Instance.GetUIAtlas("atlas_pet_icon");

            LockToggle = basicTrans.Find("Lock").GetComponent<UIToggle>();
            // Starts unchecked; UpdateBasicInfo later sets the real lock state.
            LockToggle.value = false;

            Transform buttonsTrans = leftTrans.Find("Btns");
            // 技能书
            Transform btnSkillBookTrans = buttonsTrans.Find("BtnSkillBook");
            // A locked skill book button stays clickable; the click handler shows the not-open
            // tip.
            if (!UnlockSkillBook)
            {
                UISprite btnSkillBookSprite = btnSkillBookTrans.GetComponent<UISprite>();
                btnSkillBookSprite.color = Color.black;
            }            
            UIEventListener.Get(btnSkillBookTrans.gameObject).onClick = OnClick_BtnSkillBook;

            // 进化
            m_BtnEvolution = buttonsTrans.Find("BtnEvolution");
            if (!UnlockEvolution)
            {
                UISprite BtnEvolutionSprite = m_BtnEvolution.GetComponent<UISprite>();
                BtnEvolutionSprite.color = Color.black;
            }
            UIEventListener.Get(m_BtnEvolution.gameObject).onClick = OnClick_BtnEvolution;

			//灵石
			Transform btnSpiritTrans = buttonsTrans.Find("BtnPetSpirit");
            PetSpiritBg = btnSpiritTrans.Find("Bg").GetComponent<UISprite>();
			PetSpiritIcon = btnSpiritTrans.Find("Icon").GetComponent<UISprite>();
			PetSpiritBorder = PetSpiritIcon.transform.Find("Border").GetComponent<UISprite>();
			// When spirit is locked only the icon and background are tinted here; UpdateSpiritInfo
			// sets the final look for each pet.
			if (!UnlockSpirit)
			{
                PetSpiritIcon.color = Color.black;
                PetSpiritBg.color = Color.black;
			}

            // 图鉴信息
            BtnPokeInfo   = buttonsTrans.Find("BtnPokeInfo");

            // 中央布局
            Transform centerTrans = dynamicTrans.Find("Center");
            // 输入名称
            Pet_Input = centerTrans.Find("Input").GetComponent<UIInput>();
            // In NGUI a limit of 0 means no limit while typing; length is checked only when the
            // rename button is clicked.
            Pet_Input.characterLimit = 0;
            Pet_InputName = centerTrans.Find("Input/Label").GetComponent<UILabel>();
            m_BtnChangeName = Pet_Input.transform.Find("BtnChangeName");
            
            // 外观资源挂载位置
            PetPos = centerTrans.Find("Pos");
            Transform maskTrans = centerTrans.Find("Mask");
            PetName = centerTrans.Find("Name").GetComponent<UILabel>();
            PetName.gameObject.SetActive(false);
            
            // 右侧布局
            Transform rightTrans = dynamicTrans.Find("Right");
			// 技能
			SkillGrid = rightTrans.Find("Skill/Grid").GetComponent<UIGrid>();
			m_SkillPrefab = rightTrans.Find("Skill/SkillPrefab");
			// Hidden template; UpdateSkills clones it and activates each clone.
			m_SkillPrefab.gameObject.SetActive(false);
			
			// 属性预览
			Transform previewTrans = rightTrans.Find("TopDraw");
			_PetAttPrem = previewTrans.Find("Prem");
			_mesh = _PetAttPrem.GetComponent<MeshFilter>().mesh;

            // 属性按钮
            Transform btnBasicPropTrans = rightTrans.Find("BtnBasicProp");
            btnBasicPropTrans.Find("Label").GetComponent<UILabel>().text = QLanguage.GetLangCustom("Common_Attribute"); ;
            UIEventListener.Get(btnBasicPropTrans.gameObject).onClick = OnClick_BtnShowBasicPropTips;

            // 特性按钮
            Transform btnFeatureTrans = rightTrans.Find("BtnFeature");
            btnFeatureTrans.Find("Label").GetComponent<UILabel>().text = QLanguage.GetLangCustom("Pet_Feature"); ;
            UIEventListener.Get(btnFeatureTrans.gameObject).onClick = OnClick_BtnShowFeatureTips;

            // 消息布局
            Transform tipsTrans = dynamicTrans.Find("Tips");

            // 基础属性界面
            m_BasicPropTips = tipsTrans.Find("BasicProp");
            Transform propTrans = m_BasicPropTips.Find("Prop");
            UILabel basicPropTitleLabel = m_BasicPropTips.Find("Title").GetComponent<UILabel>();
            basicPropTitleLabel.text = QLanguage.GetLangCustom("Common_Attribute");

            // Property panel rows are named from one, so array slot i matches child "Prop" + (i +
            // 1).
            for(int i=0;i<PropValue.Length;i++)
            {
                int index = i + 1;
                Transform propInfoTrans = propTrans.Find("Prop" + index);
                PropValue[i] = propInfoTrans.Find("Value").GetComponent<UILabel>();
            }

            // 基础属性界面关闭按钮
            Transform basicPropCloseTrans = m_BasicPropTips.Find("BtnClose");
            UIEventListener.Get(basicPropCloseTrans.gameObject).onClick = OnClick_BtnCloseBasicPropTips;
            m_BasicPropTips.gameObject.SetActive(false);

            // 特性信息界面
            m_FeatureTips = tipsTrans.Find("Feature");
            FeatureTable = m_FeatureTips.Find("Table").GetComponent<UITable>();
            FeaturePrefab = FeatureTable.transform.Find("ItemPrefab");
            // Hidden template for feature rows. The texts set on its children later in this method
            // are copied into every clone that UpdateFeature makes.
            FeaturePrefab.gameObject.SetActive(false);
            
            // 特性信息界面关闭按钮
            Transform featureCloseTrans = m_FeatureTips.Find("BtnClose");
            UIEventListener.Get(featureCloseTrans.gameObject).onClick = OnClick_BtnCloseFeatureTips;
            // The feature panel starts hidden; the background reference taken next is resized by
            // UpdateFeature to fit its rows.
            m_FeatureTips.gameObject.SetActive(false);       
            m_FeatureBg = m_FeatureTips.Find("Bg").GetComponent<UISprite>();

            // 技能书
            m_SkillBookTips = tipsTrans.Find("SkillBook");
            SkillBook_Circle = m_SkillBookTips.Find("Circle").gameObject;            

            // 技能信息界面关闭按钮
            Transform skillBookCloseTrans = m_SkillBookTips.Find("BtnClose");
            UIEventListener.Get(skillBookCloseTrans.gameObject).onClick = OnClick_BtnCloseSkillBookTips;
            m_SkillBookTips.gameObject.SetActive(false);           

            // 图鉴信息界面
            m_PokedexInfoTips = tipsTrans.Find("Pokedex");
            m_PokedexInfoTips.gameObject.SetActive(false);

            // Clicking the pokedex panel's sprite closes the panel, while BtnPokeInfo toggles it.
            UIEventListener.Get(m_PokedexInfoTips.Find("Sprite").gameObject).onClick = OnClick_PokedexInfo;

            UIEventListener.Get(m_BtnChangeName.gameObject).onClick = OnClick_BtnChangeName;

			UIEventListener.Get(btnSpiritTrans.gameObject).onClick = OnClick_BtnSpirit;
            // Dragging over the mask area turns the model; see OnDrag_MaskToDrag.
            UIEventListener.Get(maskTrans.gameObject).onDrag = OnDrag_MaskToDrag;

            // NGUI calls OnChange_Lock on every value change, including changes made in code from
            // UpdateBasicInfo.
            EventDelegate.Add(LockToggle.onChange, OnChange_Lock);

            UILabel basicQualificatioinText = basicTrans.Find("BasicQualificatioin").GetComponent<UILabel>();
            basicQualificatioinText.text = QLanguage.GetLangCustom("Common_BasicQualification");
            UILabel qualificationLevelText = basicTrans.Find("QualificationLevel").GetComponent<UILabel>();
            qualificationLevelText.text = QLanguage.GetLangCustom("Pet_Qualification");
            UILabel featureCountText = basicTrans.Find("FeatureCount").GetComponent<UILabel>();
            featureCountText.text = QLanguage.GetLangCustom("Pet_Feature");

            for (int i = 0; i < proplabel.Length; i++)
            {
                int index = i + 1;
                Transform propInfoTrans = propTrans.Find("Prop" + index);
                proplabel[i] = propInfoTrans.Find("Label").GetComponent<UILabel>();
                // Each property name label is filled from its property id, which is one more than
                // the array index.
                proplabel[i].text = QCommon.GetPropName(index);
            }

            UILabel lockText = basicTrans.Find("Lock/Label").GetComponent<UILabel>();
            lockText.text = QLanguage.GetLangCustom("Common_Collected");

            UILabel effectText = FeaturePrefab.Find("Content/EffectLabel").GetComponent<UILabel>();
            effectText.text = QLanguage.GetLangCustom("Pet_Effect") + QLanguage.GetLangCustom("Common_Symbol");
            UILabel conditionText = FeaturePrefab.Find("Content/ConditionLabel").GetComponent<UILabel>();
            conditionText.text = QLanguage.GetLangCustom("Skill_Condition") + QLanguage.GetLangCustom("Common_Symbol");
            UILabel featureText = m_FeatureTips.Find("Title").GetComponent<UILabel>();
            featureText.text = QLanguage.GetLangCustom("Pet_Feature");
            UILabel noItemText = FeaturePrefab.Find("NoItem/Label").GetComponent<UILabel>();
            noItemText.text = QLanguage.GetLangCustom("NULL");

            UILabel skillBookText = m_SkillBookTips.Find("Title").GetComponent<UILabel>();
            skillBookText.text = QLanguage.GetLangCustom("SkillBook_Name");

            UILabel attText = previewTrans.Find("Att/Label").GetComponent<UILabel>();
            attText.text         = QLanguage.GetLangCustom("Common_Attack");
            UILabel defText      = previewTrans.Find("Def/Label").GetComponent<UILabel>();
            defText.text         = QLanguage.GetLangCustom("Common_Defence");
            UILabel hpText       = previewTrans.Find("Hp/Label").GetComponent<UILabel>();
            hpText.text          = QLanguage.GetLangCustom("Common_Hp");
            UILabel spdText      = previewTrans.Find("Spd/Label").GetComponent<UILabel>();
            spdText.text         = QLanguage.GetLangCustom("Common_Speed");

            UILabel effectDescText = FeaturePrefab.Find("Content/EffectLabel").GetComponent<UILabel>();
            effectDescText.text  = QLanguage.GetLangCustom("Pet_Feature_Effect_Label");
            UILabel conditionDescText = FeaturePrefab.Find("Content/ConditionLabel").GetComponent<UILabel>();
            conditionDescText.text = QLanguage.GetLangCustom("Pet_Feature_Condition_Label");
        }
        
        /// <summary>
        /// Runs after a rename event and copies the current input text into the cached DTO, so a
        /// later UpdateBasicInfo shows the new name.
        /// </summary>
        void UpdatePetName_Handler(object param)
        {
            m_PetDto.name = Pet_Input.value;
        }
        
        /// <summary>
        /// Read-only layout: shows the close button and the plain name label, hides rename and
        /// evolution, and turns off the lock toggle's collider so it cannot be clicked.
        /// </summary>
        void HideOperateBtns()
        {
            m_BtnClose.gameObject.SetActive(true);
            m_BtnEvolution.gameObject.SetActive(false);
            m_BtnChangeName.gameObject.SetActive(false);
            Pet_Input.gameObject.SetActive(false);
            LockToggle.transform.GetComponent<BoxCollider>().enabled = false;
            PetName.gameObject.SetActive(true);
        }
        
        /// <summary>
        /// Sends a protection request only when the toggle differs from the DTO's status. When
        /// UpdateBasicInfo sets the toggle to the stored status, the values match and no request is
        /// sent.
        /// </summary>
        private void OnChange_Lock()
        {
            if (!OperateEnable)
            {
                return;
            }

            // UIToggle.current is the toggle that fired this callback, and it is valid only during
            // the callback.
            bool value = UIToggle.current.value;

            if (m_PetDto == null)
            {
                return;
            }

            bool basicvalue = data.IsPetLocked(m_PetDto.protection_status);
            if (value != basicvalue)
            {
                ProtectionLockDto arg = new ProtectionLockDto();
                arg.pet_id = m_PetDto.pet_id;
                arg.protection_status = data.GetProtectionStatus(value);
                data.RequestSetPetProtectionLock(arg);
            }
        }

        /// <summary>
        /// Main entry for new pet data. It picks the button layout, stores DTO and config,
        /// refreshes each section, and only then moves OldCfgId to the new config id.
        /// </summary>
        void UpdatePetInfo_Handler(object param)
        {
            // In operate mode the close button is hidden; the read-only layout shows it instead.
            if(!OperateEnable)
            {
                HideOperateBtns();
            }
            else
            {
                m_BtnClose.gameObject.SetActive(false);
            }
            
            // A null payload keeps the layout change above but leaves every section as it was.
            m_PetDto = (PetDto)param;
            if (m_PetDto == null)
                return;
			
			m_PetCfg = CfgManager.GetConfigById<PetCfg>(m_PetDto.cfg_id);

            UpdateBasicInfo();
            UpdateBasicProp();
            UpdateSpiritInfo();
			// The feature, property and skill book refreshes do nothing while their panels are
			// closed; opening a panel refreshes it.
			UpdateFeature(m_PetDto);
			UpdateSkillBook();

			// Passes true so the model is always rebuilt, even when the config id matches the
			// previous pet.
			LoadPet(m_PetCfg, true);
			// Runs before OldCfgId changes below, so the grid is rebuilt only when the config
			// differs from the previous pet.
			UpdateSkills(m_PetCfg);
			QCommon.ShowPetAtt(_PetAttPrem, m_PetCfg);

            OldCfgId = m_PetCfg.Id;
            SetPokeInfo(BtnPokeInfo);
        }

       
        /// <summary>
        /// Applies a pokedex star or model change, but only if the event's pokedex id matches the
        /// pet on display; any other pokedex is ignored.
        /// </summary>
        void UpdatePetInfoByPokedex_Handler(object param)
        {
            PetDto tempPetDto = (PetDto)param;
            if(m_PetDto.pokedex != null && m_PetDto.pokedex.id == tempPetDto.pokedex.id)
            {
                m_PetDto.pokedex.star       = tempPetDto.pokedex.star;
                m_PetDto.pokedex.model_index = tempPetDto.pokedex.model_index;
            }
            else
            {
                return;
            }

            // Star changes can change the name bonus, features and model, so those are refreshed
            // and the model is rebuilt.
            m_PetCfg = CfgManager.GetConfigById<PetCfg>(m_PetDto.cfg_id);

            UpdateBasicInfo();
            UpdateFeature(m_PetDto);
            LoadPet(m_PetCfg, true);
            SetPokeInfo(BtnPokeInfo);
        }

        //刷新基础信息
        private void UpdateBasicInfo()
        {
            if (m_PetCfg == null)
            {
                m_PetCfg = CfgManager.GetConfigById<PetCfg>(m_PetDto.cfg_id);
            }
            string name = QLanguage.GetLang(LangConfig.PETDESC_NAME, m_PetCfg.PetDescId);
            // A custom name wins over the localized species name; an empty name keeps the species
            // name.
            if (m_PetDto.name.Length > 0)
            {
                name = m_PetDto.name;
            }
            Pet_InputName.text = name;
            Pet_Input.value = name;
	        PetName.text = QCommon.GetPetName(m_PetDto);
	        PetName.color = QCommon.GetQualityColor(m_PetCfg.Quality);
            BasicQualificatioin.text = m_PetCfg.BasicQualification.ToString();
            if(m_PetDto.pokedex != null)
            {
                int star = m_PetDto.pokedex.star;
                // Star bonus text in NGUI colour markup: stars from OneStar up to but not
                // including ThreeStar add "+ 5", exactly ThreeStar adds "+ 10", and other values
                // add nothing. SetPokeInfo uses the same bands.
                if(star >= (int)PetStarType.OneStar && star <(int)PetStarType.ThreeStar)
                {
                    BasicQualificatioin.text += "[FF0000] + 5[-]";
                }
                else if(star == (int)PetStarType.ThreeStar)
                {
                    BasicQualificatioin.text += "[FF0000] + 10[-]";
                }
            }

            if (isInBag)
            {
                QualificationLevel.text = data.GetStandardQualificationString(m_PetDto);
            }
            else
            {
                // For pets outside the bag the text is "Lv " + level, then "  +" and the library
                // description in white. If the library config is missing only "  +" is added.
                string tempStr = "  +";
                PetQualificationLibCfg tempCfg = CfgManager.GetConfigById<PetQualificationLibCfg>(m_PetCfg.QualificationList);
                if (tempCfg != null)
                {
                    tempStr += tempCfg.Desc;
                }
                string tempColorStr = QCommon.GetColorString(tempStr, Color.white);
                QualificationLevel.text = "Lv " + m_PetDto.qualification_level + tempColorStr;
            }

            FeatureCount.text = m_PetDto.features.Count.ToString();
            QCommon.SetQualitySprite(Pet_Quality, m_PetCfg.Quality, "atlas_guardian_spirit_icon");

            // Setting the value here fires OnChange_Lock, which sends nothing because the value
            // equals the stored status.
            LockToggle.value = data.IsPetLocked(m_PetDto.protection_status);
        }

        /// <summary>
        /// Fills the 11 property values only while the panel is visible. Live combat props are used
        /// when the DTO has them, and config base values otherwise.
        /// </summary>
        void UpdateBasicProp()
        {
            if (!m_BasicPropTips.gameObject.activeSelf)
            {
                return;
            }

            for (int i = 0; i < PROP_NUM; ++i)
            {
                int index = i + 1;
                string propValue = null;
                if(m_PetDto.combat_props != null)
                {
                    propValue = QCommon.GetPropValueString(index, m_PetDto.combat_props);
                }
                else
                {
                    propValue = QCommon.GetPropValueString(index, m_PetCfg);
                }
                PropValue[i].text = propValue;
            }            
        }
        
        /// <summary>
        /// The spirit slot shows real content when the spirit function is unlocked, when another
        /// player's info is being viewed, or when the popup was opened from chat. In all other
        /// cases the empty background is shown in black.
        /// </summary>
        void UpdateSpiritInfo()
        {
                  
            // Reads the unlock state again here instead of the cached UnlockSpirit flag.
            if (QTaskDataNew.IsFunctionUnlock((int)FunctionId.PET_SPIRIT, 0, 0, QTaskDataNew.UnlockType.OnlyId) || QPlayerInfoData.Instance.OtherPlayerInfo != null
             || isInChat)
			{
                // With a spirit equipped the empty background is hidden and the icon and quality
                // border come from its PetSpiritCfg; otherwise a white empty background is shown.
                if(m_PetDto.pet_spirit != null)
                {
                    PetSpiritBg.gameObject.SetActive(false);
                    PetSpiritIcon.gameObject.SetActive(true);
                    PetSpiritCfg tempCfg = CfgManager.GetConfigById<PetSpiritCfg>(m_PetDto.pet_spirit.cfg_id);
                    QCommon.SetIconSprite(PetSpiritIcon, tempCfg.Icon, "atlas_guardian_spirit_icon");
                    QCommon.SetBorderSprite(PetSpiritBorder, tempCfg.Quality, null);
                }
                else
                {
                    PetSpiritBg.gameObject.SetActive(true);
                    PetSpiritBg.color = Color.white;
                    PetSpiritIcon.gameObject.SetActive(false);
                }          
            }
            else
            {    
                PetSpiritBg.gameObject.SetActive(true);
                PetSpiritBg.color = Color.black;
                PetSpiritIcon.gameObject.SetActive(false);                
            }
        }

        /// <summary>
        /// Rebuilds the feature list only while the panel is open. It always makes MAX_FEATURE_NUM
        /// rows and sizes the background to the sum of their heights.
        /// </summary>
        void UpdateFeature(PetDto petDto)
        {
            if (!m_FeatureTips.gameObject.activeSelf)
            {
                return;
            }

            // Old rows are destroyed first so repeated refreshes do not stack duplicate rows in
            // the table.
            for (int i = 0; i < FeatureList.Count; ++i)
            {
                UnityEngine.Object.Destroy(FeatureList[i].gameObject);
            }
            FeatureList.Clear();

            // Heights: base 54; a filled row adds 18 + effect label height + condition label
            // height; an empty row adds 54. Example: 2 features with labels 40 and 20 high give 78
            // each, so 54 + 156 + 4 * 54 = 426.
            int heightSum = 54;
            int featureCount = petDto.features.Count;
            for (int i = 0; i < MAX_FEATURE_NUM; ++i)
            {
                GameObject featureGo = Instantiate(FeaturePrefab.gameObject) as GameObject;
                Transform featureTrans = featureGo.transform;
                featureTrans.gameObject.SetActive(true);
                featureTrans.parent = FeatureTable.transform;
                featureTrans.LocalNormalize();
                // Rows are named by index so the UITable orders them in creation order.
                featureTrans.name = i.ToString();

                UISprite borderSprite = featureTrans.Find("Frame").GetComponent<UISprite>();
                borderSprite.gameObject.SetActive(false);

                Transform noteTrans = featureTrans.Find("Note");
                noteTrans.gameObject.SetActive(false);

                int heigh = 18;
                Transform noItmeTrans = featureTrans.Find("NoItem");
                if(i < featureCount)
                {
                    noItmeTrans.gameObject.SetActive(false);

                    UILabel nameLabel = featureTrans.Find("Content/Name").GetComponent<UILabel>();
                    UILabel effectDescLabel = featureTrans.Find("Content/EffectDesc").GetComponent<UILabel>();
                    UILabel conditionDescLabel = featureTrans.Find("Content/ConditionDesc").GetComponent<UILabel>();
                    UISprite bg = featureTrans.Find("Bg").GetComponent<UISprite>();
                    UISprite mask = featureTrans.Find("mask").GetComponent<UISprite>();

                    // Cleared before each row so a row looked up directly never keeps the flag set
                    // by an earlier row's replacement.
                    isFindNewFeature = false;
                    PetFeatureCfg petFeatureCfg;
                    // Below three stars, or with no pokedex, the feature config comes straight
                    // from the DTO; at three stars GetNewFeatureId may swap in the pokedex
                    // replacement.
                    if(petDto.pokedex == null || (petDto.pokedex != null && petDto.pokedex.star < (int)PetStarType.ThreeStar))
                    {
                        petFeatureCfg = CfgManager.GetConfigById<PetFeatureCfg>(petDto.features[i].cfg_id);
                    }
                    else
                    {
                        int newFeatureId = GetNewFeatureId(petDto.features[i].cfg_id, petDto);
                        petFeatureCfg = CfgManager.GetConfigById<PetFeatureCfg>(newFeatureId);
                    }

                    nameLabel.text = QLanguage.GetLang(LangConfig.PETFEATURE_NAME, petFeatureCfg.Id);
                    effectDescLabel.text = QLanguage.GetLang(LangConfig.PETFEATURE_DESC, petFeatureCfg.Id); ;
                    conditionDescLabel.text = QLanguage.GetLang(LangConfig.PETFEATURE_DESC2, petFeatureCfg.Id); ;
                    // A feature whose is_ok is false is drawn with the mask over it.
                    mask.gameObject.SetActive(!petDto.features[i].is_ok);
                    heigh += effectDescLabel.height + conditionDescLabel.height;
                    nameLabel.color = QCommon.GetQualityColor(petFeatureCfg.Quality);
                    
                    // A row whose feature was replaced gets the highlight frame and note, with the
                    // frame sized to the same height as the row.
                    if(isFindNewFeature)
                    {
                        borderSprite.gameObject.SetActive(true);
                        borderSprite.height = heigh;
                        noteTrans.gameObject.SetActive(true);
                    }

                    bg.height = heigh;
                    mask.height = heigh;
                }
                else
                {
                    // Empty rows use a fixed height of 54 and hide the content block so only the
                    // placeholder shows.
                    heigh = 54;
                    noItmeTrans.gameObject.SetActive(true);
                    Transform contentTrans = featureTrans.Find("Content");
                    contentTrans.gameObject.SetActive(false);
                }

                FeatureList.Add(featureTrans);
                heightSum += heigh;
                
            }
            // Asks the table to lay out the new rows again on its next update.
            FeatureTable.repositionNow = true;
            m_FeatureBg.height = heightSum;
        }

        /// <summary>
        /// Maps a feature id through the pokedex config's two semicolon lists, matched by position.
        /// Example: OldFeature "101;102", NewFeature "201;202" and id 102 give index 1, so 202 is
        /// returned and isFindNewFeature is set. An id not in the list is returned unchanged with
        /// the flag cleared.
        /// </summary>
        int GetNewFeatureId(int oldFeatureId, PetDto petDto)
        {
            PokedexCfg pokedexCfg = CfgManager.GetConfigById<PokedexCfg>(petDto.pokedex.id);
            string[] oldFeatureArray = pokedexCfg.OldFeature.Split(';');

            int foundNewId = 0;
            int indexOfFindNew = -1;

            for (int j = 0; j < oldFeatureArray.Length; ++j)
            {
                // Each entry must parse as an int; int.Parse throws on any other text.
                int temp = int.Parse(oldFeatureArray[j]);
                if (oldFeatureId == temp)
                {
                    indexOfFindNew = j;
                    break;
                }
            }

            if (indexOfFindNew >= 0)
            {
                string[] newFeatureArray = pokedexCfg.NewFeature.Split(';');
                // Expects NewFeature to have at least as many entries as OldFeature up to the
                // matched index.
                foundNewId = int.Parse(newFeatureArray[indexOfFindNew]);
                isFindNewFeature = true;                
                return foundNewId;
            }
            else
            {
                isFindNewFeature = false;
                return oldFeatureId;
            }
        }

        /// <summary>
        /// Fills the eight slots in the skill book panel from the DTO's skill books while the panel
        /// is open. Empty slots clear their icon, borders and texts and drop their click handler.
        /// </summary>
        private void UpdateSkillBook()
        {
            if (!m_SkillBookTips.gameObject.activeSelf)
            {
                return;
            }

            for (int i = 0; i < MAX_POKEDEX_NUM; ++i)
            {
                // Slot children are named by slot number; OnClick_SkillbookItem later parses that
                // name back into the slot.
                Transform skillItem = SkillBook_Circle.transform.Find(string.Format("List/{0}", i + 1));
                UISprite icon = skillItem.Find("Icon").GetComponent<UISprite>();
                UISprite innerBorder = skillItem.Find("InnerBorder").GetComponent<UISprite>();
                UISprite outlineBorder = skillItem.Find("OutlineBorder").GetComponent<UISprite>();
                UILabel name = skillItem.Find("Name").GetComponent<UILabel>();
                UILabel lv = skillItem.Find("Lv").GetComponent<UILabel>();
                UILabel tip = skillItem.Find("Tip").GetComponent<UILabel>();
                 
                SkillBookDto skillBook = GetSkillBookInfoFromSlot(i + 1);
                if (skillBook != null)
                {
                    SkillBookCfg skillBookCfg = CfgManager.GetConfigById<SkillBookCfg>(skillBook.config_id);
                    QCommon.SetIconSprite(icon, skillBookCfg.Icon, "atlas_skillbook_icon");
                    QCommon.SetBorderSprite(innerBorder, skillBookCfg.Quality, "atlas_skillbook_icon");
                    QCommon.SetBorderSprite(outlineBorder, skillBookCfg.Quality, null);
                    name.text = QCommon.GetSkillBookShortName(skillBookCfg);
                    // A Max of 0 shows the star level; any other value shows "MAX" instead.
                    if (skillBookCfg.Max == 0)
                    {
                        lv.text = "Lv" + skillBook.star;
                    }
                    else
                    {
                        lv.text = "MAX";
                    }
                    tip.text = string.Empty;
                    // The handler is attached only to filled slots, so the lookup in
                    // OnClick_SkillbookItem finds a book.
                    UIEventListener.Get(skillItem.gameObject).onClick = OnClick_SkillbookItem;
                }
                else
                {
                    QCommon.SetIconSprite(icon, 0, null);
                    QCommon.SetBorderSprite(innerBorder, -1, null);
                    QCommon.SetBorderSprite(outlineBorder, -1, null);
                    name.text = string.Empty;
                    lv.text = string.Empty;
                    tip.text = QLanguage.GetLangCustom("No_Skillbook");
                    UIEventListener.Get(skillItem.gameObject).onClick = null;
                }                
            }
           
        }

        /// <summary>
        /// Linear search by slot number, which starts at one; returns null when no book sits in
        /// that slot.
        /// </summary>
        SkillBookDto GetSkillBookInfoFromSlot(int slot)
        {
            List<SkillBookDto> skillBooks = m_PetDto.skill_books;
            for(int i=0;i<skillBooks.Count;++i)
            {
                if(slot == skillBooks[i].slot)
                {
                    return skillBooks[i];
                }
            }
            return null;
        }

        /// <summary>
        /// The clicked object's name is its slot number, as set by the "List/{n}" hierarchy.
        /// </summary>
        private void OnClick_SkillbookItem(GameObject obj)
        {
            int slot = int.Parse(obj.name);
            SkillBookDto temp = GetSkillBookInfoFromSlot(slot);

            QUIManager.Instance.CreateCommonGoodsTips(temp.config_id, false, temp, 0);
        }

        /// <summary>
        /// Sends a rename request only if the trimmed text passes validation with the 12-character
        /// limit. The DTO name changes later, through EVENT_PET_CHANGE_NAME.
        /// </summary>
        void OnClick_BtnChangeName(GameObject obj)
        {
            string nameStr = Pet_Input.value.Trim();

            if (QCommon.InputValidation(nameStr, PET_NAME_INPUT_LIMIT))
            {
                data.RequestChangePetName(m_PetDto.pet_id, nameStr);
            }            
        }
        
        /// <summary>
        /// Ignored in read-only mode. When unlocked and the config has Evolvable &gt; 0, status 1
        /// opens promotion, 0 opens evolution, and any other value shows the max-level tip.
        /// </summary>
        void OnClick_BtnEvolution(GameObject obj)
        {
			if (!OperateEnable)
			{
				return;
			}

            if (UnlockEvolution)
            {
                if (m_PetCfg.Evolvable > 0)
                {
                    // The status is read from QPetData's selected pet, not from m_PetDto.
                    int promotionStatus = data.GetPetUpgradeStatus(data.SelectedPet.petDto);
                    if (promotionStatus == 1)
                    {
                        QUIManager.Instance.CreateUI("UI_PetPromotion");
                        QNewbieGuideData.Instance.InformEvent("ET_UI_PetInfo_001");
                    }
                    else if(promotionStatus == 0)
                    {
                        QUIManager.Instance.CreateUI("UI_PetEvolution");
                        QNewbieGuideData.Instance.InformEvent("ET_UI_PetInfo_001");
                    }
                    else
                    {
                        QCommon.CreateAutoTips(QLanguage.GetLangCustom("Pet_Promotion_Max_Level"), 3, 1);
                    }
                }
                else
                {
                    QCommon.CreateAutoTips(QLanguage.GetLangCustom("Pet_Evolution_Can_Not_Evlute"), 3, 1);
                }
            }
            else
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Common_PetEvolution_NotOpen"), 3, 1);
            }
        }

		/// <summary>
		/// When unlocked, operate mode opens the spirit screen; read-only mode shows goods tips for
		/// the equipped spirit, or does nothing if there is none.
		/// </summary>
		private void OnClick_BtnSpirit(GameObject obj)
		{
			if (UnlockSpirit)
			{
				if (OperateEnable)
				{
					QUIManager.Instance.CreateUI("UI_PetSpirit");
				}
                else
                {
                    if(m_PetDto.pet_spirit != null)
                    {
                        QUIManager.Instance.CreateCommonGoodsTips(m_PetDto.pet_spirit.cfg_id, false, m_PetDto.pet_spirit);
                    }
                }
			} 
			else
			{
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Common_PetSpirit_NotOpen"), 3, 1);
			}
		}
        
        private void OnClickTips_BtnSkillBook(GameObject obj)
        {
            int slot = QCommon.GetIntFromStringEnding(obj.name);

            for(int i=0;i<m_PetDto.skill_books.Count;++i)
            {
                if(m_PetDto.skill_books[i].slot == slot + 1)
                {
                    QUIManager.Instance.CreateCommonGoodsTips(m_PetDto.skill_books[i].config_id, false, m_PetDto.skill_books[i]);
                    break;
                }
            }
        }

		/// <summary>
		/// Rebuilds the skill grid unless the config id equals OldCfgId, in which case the grid
		/// from the previous call is kept.
		/// </summary>
		void UpdateSkills(PetCfg cfg)
        {
			//Old Pet
			if (IsOldPet(cfg.Id))
			{
				return;
			}
			
			for (int i = 0; i < PetSkills.Count; ++i)
			{
				Object.Destroy(PetSkills[i].gameObject);
				PetSkills[i] = null;
			}
			PetSkills.Clear();

            List<int> skillsArray = data.GetPetSkill(cfg);
            // Walks the skill list backwards, so the grid shows the skills in reverse of the list
            // order from GetPetSkill.
            for (int i = skillsArray.Count-1; i >=0; i--)
            {
                int skillId = skillsArray[i];

                Transform skillItem = (Instantiate(m_SkillPrefab.gameObject) as GameObject).transform;
                // The "Skill_<id>" name is what OnClick_PetSkill reads back as a trailing integer.
                skillItem.name = "Skill_" + skillId;
                skillItem.parent = SkillGrid.transform;
                skillItem.LocalNormalize();
                skillItem.gameObject.SetActive(true);

                QSkillData.QSkillInfoStruct skillInfo = QSkillData.Instance.GetSkillInfoStruct(skillId);
                UISprite icon = skillItem.GetComponent<UISprite>();
                QCommon.SetIconSprite(icon, skillInfo.icon_sprite_name, "atlas_skill_icon");

                UILabel name = skillItem.Find("Name").GetComponent<UILabel>();
                name.text = skillInfo.name;
                Transform passiveSkillIcon = skillItem.Find("IsPassiveSkill");
                // The passive marker shows only for skills that are not active.
                passiveSkillIcon.gameObject.SetActive(!skillInfo.is_active_skill);

                UIEventListener.Get(skillItem.gameObject).onClick = OnClick_PetSkill;
                PetSkills.Add(skillItem);
            }
            SkillGrid.repositionNow = true;
        }

        /// <summary>
        /// Gets the skill id from the trailing digits of the clicked item's name and opens the
        /// skill tips for it.
        /// </summary>
        void OnClick_PetSkill(GameObject obj)
        {
            int skillId = QCommon.GetIntFromStringEnding(obj.name);
            QUIManager.Instance.CreateSkillTipsUI(skillId);

        }
		
		/// <summary>
		/// With the same config, an existing model and isChangeFasion false, it only replays idle.
		/// In every other case it releases the old model and builds a new one, using the fashion
		/// model only when isShowFashion is set and the pet has a non-zero model id.
		/// </summary>
		private void LoadPet(PetCfg petCfg, bool isChangeFasion = false)
        {
			//Old Pet 
			if (IsOldPet(petCfg.Id) && actorBase != null && !isChangeFasion)
			{
                QCommon.PlayAnimation(actorBase, "idle", false, -1f, false);
				return;
			}
			
            DestroyPetObj();

            AnimationCfg animCfg = null;
            int model = data.GetPetModelId(m_PetDto);
            if(model != 0 && isShowFashion)
            {
                animCfg = CfgManager.GetConfigById<AnimationCfg>(model);
            }

            actorBase = QActorManager.Instance.CreatePet(petCfg, animCfg);
            if (actorBase.Instance != null)
            {
                actorBase.Instance.name = "PetObj";
                Transform rtm = actorBase.Instance.transform;
                rtm.parent = PetPos;

                // Locate holds "x;y" offsets, parsed with the invariant culture so a decimal point
                // works under every locale; without Locate the model sits at the mount point.
                if (petCfg.Locate.Length > 0)
                {
                    string[] pos = petCfg.Locate.Split(';');
                    rtm.localPosition = new Vector3(float.Parse(pos[0], CultureInfo.InvariantCulture), float.Parse(pos[1], CultureInfo.InvariantCulture), 0f);
                }
                else
                {
                    rtm.localPosition = Vector3.zero;
                }

                // Sets the model's world rotation to 180 degrees around Y, which also resets any
                // turn left by earlier drags.
                rtm.rotation = Quaternion.Euler(new Vector3(0f, 180f, 0f));
                // Scale is 150 * config scale * 0.4 / animation width. Example: Scale 1 and Width
                // 60 give 60 / 60 = 1.
                float scale = (BASE_SCALE * petCfg.Scale * 0.4f) / (actorBase.AnimConfig.Width);
                QActorManager.Instance.ScaleActorWithFx(actorBase, scale);
                QCommon.PlayAnimation(actorBase, "idle", false, -1f, false);
            }
        }

        /// <summary>
        /// True when the config id matches the pet shown last, because OldCfgId still holds the
        /// previous id while the update is running.
        /// </summary>
        private bool IsOldPet(int new_pet_cfg_id)
        {
            return (new_pet_cfg_id == OldCfgId);
        }

        /// <summary>
        /// The three tip panels exclude each other: this closes the other two, toggles its own, and
        /// then refreshes, because the refresh does nothing while the panel is hidden.
        /// </summary>
        private void OnClick_BtnShowBasicPropTips(GameObject obj)
        {
            ShowFeatureTips(false);
            ShowSkillBookTips(false);
            ShowBasicPropTips(!show_basic_prop_tips);
            UpdateBasicProp();            
        }

        private void ShowBasicPropTips(bool show)
        {
            show_basic_prop_tips = show;
            ShowTips(m_BasicPropTips, show_basic_prop_tips);
        }

        /// <summary>
        /// Same pattern as the property button: close the others, toggle, then rebuild the rows
        /// once the panel is active.
        /// </summary>
        private void OnClick_BtnShowFeatureTips(GameObject obj)
        {
            ShowSkillBookTips(false);
            ShowBasicPropTips(false);
            ShowFeatureTips(!show_feature_tips);
            UpdateFeature(m_PetDto);            
        }

        private void ShowFeatureTips(bool show)
        {
            show_feature_tips = show;
            ShowTips(m_FeatureTips, show_feature_tips);
        }

        /// <summary>
        /// When unlocked, operate mode opens the skill book manager; read-only mode toggles the
        /// local skill book panel, closing the others first.
        /// </summary>
        private void OnClick_BtnSkillBook(GameObject obj)
        {
            if (UnlockSkillBook)
            {
                if(OperateEnable)
                {
                    QUIManager.Instance.CreateUI("UI_NewPetSkillBookManager");
                }
                else
                {
                    ShowFeatureTips(false);
                    ShowBasicPropTips(false);
                    ShowSkillBookTips(!show_skillbook_tips);
                    UpdateSkillBook();
                }
            }
            else
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Common_PetSkillBook_NotOpen"), 3, 1);
            }
        }

        private void ShowSkillBookTips(bool show)
        {
            show_skillbook_tips = show;
            ShowTips(m_SkillBookTips, show_skillbook_tips);
        }

        /// <summary>
        /// The close buttons only clear the flag and hide the panel; the rows stay until the next
        /// refresh.
        /// </summary>
        private void OnClick_BtnCloseFeatureTips(GameObject obj)
        {
            show_feature_tips = false;
            ShowTips(m_FeatureTips, show_feature_tips);
        }

        private void OnClick_BtnCloseSkillBookTips(GameObject obj)
        {
            show_skillbook_tips = false;
            ShowTips(m_SkillBookTips, show_skillbook_tips);
        }

        private void OnClick_BtnCloseBasicPropTips(GameObject obj)
        {
            show_basic_prop_tips = false;
            ShowTips(m_BasicPropTips, show_basic_prop_tips);
        }

        private void ShowTips(Transform tips, bool show)
        {
            tips.gameObject.SetActive(show);
        }

        /// <summary>
        /// Turns the model around Y by the negative horizontal drag, one degree per unit of delta;
        /// it does nothing without a model.
        /// </summary>
        void OnDrag_MaskToDrag(GameObject obj, Vector2 delta)
        {
            if (actorBase != null)
            {
                if(actorBase.Instance != null)
                {
                    actorBase.Instance.transform.Rotate(new Vector3(0f, -delta.x, 0f));
                }
            }
        }
		
        /// <summary>
        /// Closes the tips, uninitialises the sensitive word filter, then removes the "UI_PetTips"
        /// UI by name.
        /// </summary>
        void OnClick_BtnClose(GameObject obj)
        {
            CloseTipsUi();
            SensitiveFilter.Instance.Uninit();
            QUIManager.Instance.RemoveUIByName("UI_PetTips");
        }

		/// <summary>
		/// Hides the root, tells listeners the pet tips closed and releases the model; it does
		/// nothing before InitUI has set m_transform.
		/// </summary>
		public void CloseTipsUi()
		{
			if (null != m_transform)
			{
				m_transform.gameObject.SetActive(false);
				QEventCenter.Instance.SendEvent(QEventType.EVENT_PET_CLOSE_PET_INFO_TIPS, null);
				DestroyPetObj();
			}
		}

		public void ShowPrem(bool show)
		{
			if (null != _PetAttPrem)
			{
				_PetAttPrem.gameObject.SetActive(show);
			}
		}

        /// <summary>
        /// Rebuilds the model for the current config. The fashion flag is false here, so if the
        /// same config still has a model it only replays idle.
        /// </summary>
        public void CreatePetObj()
        {
            if(m_PetCfg != null)
            {
                LoadPet(m_PetCfg);
            }
        }

        /// <summary>
        /// Releases the model through the actor manager and clears the field, so calling it again
        /// does nothing.
        /// </summary>
        public void DestroyPetObj()
        {
            if(actorBase != null)
            {
                QActorManager.Instance.ReleaseActor(actorBase);
                actorBase = null;
            }
        }

        public string GetPetInputName()
        {
            return Pet_InputName.text;
        }

        /// <summary>
        /// Order matters: owner type and fashion flag must be set before the event is raised,
        /// because UpdatePetInfo_Handler reads them at once through isInBag, isInChat and LoadPet.
        /// </summary>
        public static void CreatePetTipsUi(PetDto petDto, OwnerType ownerType = OwnerType.Else,bool isShowFashion = false)
        {
            QUIManager.UI_Instance objTipsUi = QUIManager.Instance.CreateUI("UI_PetTips");
            Transform rootTrans = objTipsUi.objRoot.transform.Find("Root");
            QPetInfoTipsUIController tempController = QUIManager.Instance.CreatePetInfoTipsUiController(rootTrans.Find("Panel"));
            tempController._ownerType = ownerType;
            tempController.isShowFashion = isShowFashion;
            // Every controller registered for this event receives the DTO, not only the one
            // created here.
            QEventCenter.Instance.SendEvent(QEventType.EVENT_PET_UPDATE_INFO, petDto);
        }

        /// <summary>
        /// Hides the pokedex button when there is no pokedex or the star count is below OneStar.
        /// Otherwise it fills the three description labels, replacing "%1" with the bonus, fashion
        /// name and new-feature text, and colours them by star band.
        /// </summary>
        private void SetPokeInfo(Transform button)
        {
            if(m_PetDto.pokedex == null)
            {
                button.gameObject.SetActive(false);
                return;
            }

            int star = m_PetDto.pokedex.star;
            PokedexCfg pokedexCfg = CfgManager.GetConfigById<PokedexCfg>(m_PetDto.pokedex.id);
            if(star < (int)PetStarType.OneStar)
            {
                button.gameObject.SetActive(false);
                return;
            }

            UILabel label1 = m_PokedexInfoTips.Find("Label1").GetComponent<UILabel>();
            UILabel label2 = m_PokedexInfoTips.Find("Label2").GetComponent<UILabel>();
            UILabel label3 = m_PokedexInfoTips.Find("Label3").GetComponent<UILabel>();
            label1.text = QLanguage.GetLangCustom("Pokedex_PetInfo_Des1");
            label2.text = QLanguage.GetLangCustom("Pokedex_PetInfo_Des2");
            label3.text = QLanguage.GetLangCustom("Pokedex_PetInfo_Des3");
            label2.text = label2.text.Replace("%1", QLanguage.GetLang(LangConfig.POKEDEX_FASHIONNAME, pokedexCfg.Id));
            label3.text = label3.text.Replace("%1", QLanguage.GetLang(LangConfig.POKEDEX_NEWFEATUREDESC, pokedexCfg.Id));
            // The same star bands as the name bonus: "5" below three stars and "10" at exactly
            // three stars, with different label colours for each band.
            if(star >= (int)PetStarType.OneStar && star <(int)PetStarType.ThreeStar)
            {
                label1.text = label1.text.Replace("%1", "5");
                label2.color = new Color(200.0f / 255.0f, 195.0f / 255.0f, 185.0f / 255.0f);
                label3.color = new Color(200.0f / 255.0f, 195.0f / 255.0f, 185.0f / 255.0f);
            }
            else if(star == (int)PetStarType.ThreeStar)
            {
                label1.text = label1.text.Replace("%1", "10");
                label2.color = new Color(255.0f / 255.0f, 130.0f /255.0f, 56.0f /255.0f);
                label3.color = new Color(232.0f/255.0f, 222.0f/255.0f, 163.0f/255.0f);
            }

            button.gameObject.SetActive(true);
            UIEventListener.Get(button.gameObject).onClick = OnClick_BtnPokedexInfo;
        }

        /// <summary>
        /// Toggles the pokedex panel open or closed from the pokedex button.
        /// </summary>
        void OnClick_BtnPokedexInfo(object button)
        {
            m_PokedexInfoTips.gameObject.SetActive(!m_PokedexInfoTips.gameObject.activeSelf);
        }
        
        /// <summary>
        /// Closes the pokedex panel when its sprite is clicked.
        /// </summary>
        void OnClick_PokedexInfo(object button)
        {
            m_PokedexInfoTips.gameObject.SetActive(false);
        }
    }
}
