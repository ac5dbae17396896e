/*
 * Displays the results of opening eggs as a scrollable grid, with one cloned cell for each entry
 * in the "pet_list" value of the dictionary passed in. Each cell shows a name, a quality sprite
 * and a 3D pet model, and fragment entries get an extra loaded overlay object. Cells whose pet
 * quality is above 4 also get a special effect. UpdateContent releases the previous cells, effects
 * and models before it builds new ones, so the tracking lists only ever hold the current result.
 * Each cell is named with its list index, which is how OnClick_Pet maps a click back to _petList
 * and opens the matching tips.
 */
namespace MELVERIX
{
    public class QShopOpenEggComboResultUIController : QBaseController
    {
        private const int PETINVIEW = 4;
        private const string FRAG_PATH = "5_PinTu_01";
        /// <summary>
        /// Template cell found under Root/Panel. It is hidden in Init and cloned once for each
        /// result entry.
        /// </summary>
        private UnityEngine.GameObject _itemPrefab;
        private UnityEngine.Transform _gridT;
        private global::UIGrid _grid;
        private global::UIScrollView _listView;
        /// <summary>
        /// Guards Init so the transform lookups and click wiring run once. PreInit and
        /// UpdateContent both call Init, whichever comes first.
        /// </summary>
        private bool isInited;
        /// <summary>
        /// The last list received. Its indices line up with the numeric suffix of each cell's name.
        /// </summary>
        private System.Collections.Generic.List<OpenEggDropItem> _petList;
        /// <summary>
        /// Every model, fragment overlay, effect and cell created for the current list is recorded
        /// in one of these lists, so the Destroy methods can release them before a rebuild or on
        /// destroy.
        /// </summary>
        private System.Collections.Generic.List<ActorBase> _petObjList = new System.Collections.Generic.List<ActorBase>();
        private System.Collections.Generic.List<UnityEngine.GameObject> _petFragObjList = new System.Collections.Generic.List<UnityEngine.GameObject>();
        private System.Collections.Generic.List<QFxManager.FxInfo> _petFXList = new System.Collections.Generic.List<QFxManager.FxInfo>();
        private System.Collections.Generic.List<UnityEngine.GameObject> _itemList = new System.Collections.Generic.List<UnityEngine.GameObject>();

        public QShopOpenEggComboResultUIController()
        {
        }

        protected override void PreInit()
        {
            this.Init();
        }

        protected override void PostInit()
        {
        }

        protected override void DoDestroy()
        {
            // Effects and models come from managers and loaded bundles, so they are handed back
            // explicitly rather than left to die with this object.
            this.DestroyAllFX();
            this.DestroyAllPetModels();
        }

        protected override void RegisterEvent()
        {
        }

        protected override void UnregisterEvent()
        {
        }

        private void Init()
        {
            if (!this.isInited)
            {
                UnityEngine.Transform transform = base.transform;
                UnityEngine.Transform transform2 = transform.Find("Root/Panel");
                UnityEngine.Transform transform3 = transform.Find("Root/MaskBG");
                UnityEngine.Transform transform4 = transform2.Find("BtnContinue");
                this._listView = transform2.Find("ScrollView").GetComponent<global::UIScrollView>();
                this._gridT = transform2.Find("ScrollView/Grid");
                this._grid = this._gridT.GetComponent<global::UIGrid>();
                this._itemPrefab = transform2.Find("Item").gameObject;
                // The template itself stays inactive so it never shows up in the panel. Clones are
                // activated one by one after they are filled.
                this._itemPrefab.SetActive(false);
                this.isInited = true;
                // The Continue button and the background mask share one handler, so a tap on
                // either closes the result UI.
                global::UIEventListener.Get(transform4.gameObject).onClick = new global::UIEventListener.VoidDelegate(this.OnClick_BtnContinue);
                global::UIEventListener.Get(transform3.gameObject).onClick = new global::UIEventListener.VoidDelegate(this.OnClick_BtnContinue);
                global::UILabel component = transform4.transform.FindChild("Label").GetComponent<global::UILabel>();
                component.text = QLanguage.GetLangWithSpace("SKILL_Confirm", 1);
            }
        }

        private void DestroyAllItems()
        {
            foreach (UnityEngine.GameObject current in this._itemList)
            {
                UnityEngine.Object.Destroy(current);
            }
            this._itemList.Clear();
        }

        private void UpdateContent(System.Collections.Generic.Dictionary<string, object> dic)
        {
            if (!this.isInited)
            {
                this.Init();
            }
            // Clearing comes before reading the new list. Otherwise old cells would stay in the
            // grid and their index names would point into the replaced _petList.
            this.DestroyAllItems();
            this.DestroyAllFX();
            this.DestroyAllPetModels();
            // A direct cast, so a missing key or a value of another type throws here.
            this._petList = (System.Collections.Generic.List<OpenEggDropItem>)dic["pet_list"];
            for (int i = 0; i < this._petList.Count; i++)
            {
                OpenEggDropItem openEggDropItem = this._petList[i];
                // For a fragment, frag is a MaterialCfg id, and that material's Para3 text holds
                // the id of the pet it belongs to.
                if (openEggDropItem.isFrag)
                {
                    int frag = openEggDropItem.frag;
                    UnityEngine.GameObject gameObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this._itemPrefab);
                    UnityEngine.Transform transform = gameObject.transform;
                    transform.parent = this._gridT;
                    transform.LocalNormalize();
                    MaterialCfg configById = CfgManager.GetConfigById<MaterialCfg>(frag, false);
                    int num = 0;
                    // If parsing fails, an error is logged, num stays 0 and the lookup still goes
                    // ahead with id 0. ShowPetItem fills the cell only when a config comes back.
                    if (!int.TryParse(configById.Para3, out num))
                    {
                        UnityEngine.Debug.LogError("This PetFragment Para3 doesnot contain valid pet cfg_id! " + configById.Id);
                    }
                    // The material's own name is passed in, so fragment cells show the fragment
                    // name instead of the pet's name.
                    string lang = QLanguage.GetLang(LangConfig.MATERIAL_NAME, configById.Id);
                    PetCfg configById2 = CfgManager.GetConfigById<PetCfg>(num, false);
                    this.ShowPetItem(transform, lang, configById2, true);
                    global::UIEventListener.Get(gameObject).onClick = new global::UIEventListener.VoidDelegate(this.OnClick_Pet);
                    // The trailing index is parsed back by OnClick_Pet, so the prefix can change
                    // but the number must stay last.
                    gameObject.name = "Frag_" + i;
                    gameObject.SetActive(true);
                    this._itemList.Add(gameObject);
                }
                else
                {
                    ProtoBuf.PetDto pet = openEggDropItem.pet;
                    UnityEngine.GameObject gameObject2 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this._itemPrefab);
                    UnityEngine.Transform transform2 = gameObject2.transform;
                    transform2.parent = this._gridT;
                    transform2.LocalNormalize();
                    PetCfg configById2 = CfgManager.GetConfigById<PetCfg>(pet.cfg_id, false);
                    // An empty name makes ShowPetItem fall back to the pet description name.
                    this.ShowPetItem(transform2, string.Empty, configById2, false);
                    global::UIEventListener.Get(gameObject2).onClick = new global::UIEventListener.VoidDelegate(this.OnClick_Pet);
                    gameObject2.name = "Pet_" + i;
                    gameObject2.SetActive(true);
                    this._itemList.Add(gameObject2);
                }
            }
            // Asks the grid to lay out the newly parented children, then the scroll view is
            // snapped back to its start.
            this._grid.repositionNow = true;
            this._listView.ResetPosition();
            // With fewer than four cells, the grid is shifted right by half the width of the empty
            // slots so the row looks centred. For example, 2 cells with cellWidth 200 give (4 - 2)
            // * 200 * 0.5 = 200.
            if (this._itemList.Count < 4)
            {
                this._gridT.localPosition = new UnityEngine.Vector3((float)(4 - this._itemList.Count) * this._grid.cellWidth * 0.5f, 0f, 0f);
            }
        }

        private void ShowPetItem(UnityEngine.Transform t, string spName, PetCfg petCfg, bool isFrag)
        {
            global::UILabel component = t.Find("Name/Label").GetComponent<global::UILabel>();
            global::UISprite component2 = t.Find("Name/Quality").GetComponent<global::UISprite>();
            UnityEngine.Transform t2 = t.Find("PetPos");
            UnityEngine.Transform t3 = t.Find("FXPos");
            // With no config, the cell keeps the template's label and sprite and gets no model or
            // effect.
            if (petCfg != null)
            {
                component.text = (string.IsNullOrEmpty(spName) ? QLanguage.GetLang(LangConfig.PETDESC_NAME, petCfg.PetDescId) : spName);
                QCommon.SetQualitySprite(component2, petCfg.Quality, null);
                this.ShowPetModel(petCfg, t2, isFrag);
                // Only qualities above 4 get the extra effect under FXPos.
                if (petCfg.Quality > 4)
                {
                    this.PlayEffect_PetSpecialFX(t3);
                }
            }
        }

        private void PlayEffect_PetSpecialFX(UnityEngine.Transform parent)
        {
            // The effect is created under transUiFx and then moved under the cell's FXPos at its
            // local origin. It is tracked only when an object was really produced.
            QFxManager.FxInfo fxInfo = QFxManager.Instance.CreateFx("8_PetResult02_fx", 3, this.transUiFx, UnityEngine.Vector3.zero, UnityEngine.Quaternion.identity, false, 0f);
            if (fxInfo != null && fxInfo.fxObject != null)
            {
                UnityEngine.Transform transform = fxInfo.fxObject.transform;
                transform.parent = parent;
                transform.localPosition = UnityEngine.Vector3.zero;
                this._petFXList.Add(fxInfo);
            }
        }

        private void DestroyAllFX()
        {
            foreach (QFxManager.FxInfo current in this._petFXList)
            {
                QFxManager.Instance.ReleaseFx(current);
            }
            this._petFXList.Clear();
        }

        private void DestroyAllPetModels()
        {
            // Null entries are skipped, but the list is cleared in full either way.
            for (int i = 0; i < this._petObjList.Count; i++)
            {
                if (this._petObjList[i] != null)
                {
                    QActorManager.Instance.ReleaseActor(this._petObjList[i], false);
                }
            }
            this._petObjList.Clear();
            for (int i = 0; i < this._petFragObjList.Count; i++)
            {
                if (this._petFragObjList[i] != null)
                {
                    UnityEngine.Object.Destroy(this._petFragObjList[i]);
                    // One Unload runs for each overlay destroyed, matching the one
                    // LoadMainAssetBundle call made for each fragment in ShowPetModel.
                    QResourceManager.Instance.Unload("5_PinTu_01", QAssetBundleType.Character, false, false);
                }
            }
            this._petFragObjList.Clear();
        }

        private void ShowPetModel(PetCfg petCfg, UnityEngine.Transform parent, bool isFragment)
        {
            if (petCfg != null)
            {
                ActorBase actorBase = QActorManager.Instance.CreatePet(petCfg, null, false, false);
                // Setup is skipped when there is no instance, but the actor is still added to
                // _petObjList so it gets released later.
                if (actorBase.Instance != null)
                {
                    UnityEngine.Animation component = actorBase.Instance.GetComponent<UnityEngine.Animation>();
                    if (component != null)
                    {
                        // The animation is culled by its user-set bounds instead of its default
                        // culling mode.
                        component.cullingType = UnityEngine.AnimationCullingType.BasedOnUserBounds;
                    }
                    actorBase.Instance.name = "MyPet";
                    UnityEngine.Transform transform = actorBase.Instance.transform;
                    transform.parent = parent;
                    // The model is lowered by its HeightOffset so it sits at PetPos instead of
                    // floating above it.
                    transform.localPosition = new UnityEngine.Vector3(0f, -actorBase.AnimConfig.HeightOffset, 0f);
                    transform.rotation = UnityEngine.Quaternion.Euler(new UnityEngine.Vector3(0f, 150f, 0f));
                    // The size is normalised by the model's width. For example, Scale 1 and Width
                    // 50 give 125 * 1 * 0.4 / 50 = 1.0, while Width 100 halves that to 0.5.
                    float s_Param = 125f * petCfg.Scale * 0.4f / (float)actorBase.AnimConfig.Width;
                    QActorManager.Instance.ScaleActorWithFx(actorBase, s_Param);
                    QCommon.PlayAnimation(actorBase, "idle", true, -1f, false);
                }
                this._petObjList.Add(actorBase);
                if (isFragment)
                {
                    // The overlay is moved onto the actor layer and placed 200 units toward the
                    // camera so it draws in front of the pet model.
                    UnityEngine.GameObject gameObject = QResourceManager.Instance.LoadMainAssetBundle("5_PinTu_01", QAssetBundleType.Character);
                    UnityEngine.Transform transform2 = gameObject.transform;
                    transform2.ChangeLayerRecursively(GameConfig.LAYER_Actor);
                    transform2.parent = parent;
                    transform2.localPosition = new UnityEngine.Vector3(0f, 0f, -200f);
                    transform2.localScale = UnityEngine.Vector3.one;
                    transform2.localRotation = UnityEngine.Quaternion.identity;
                    this._petFragObjList.Add(gameObject);
                }
            }
        }

        private void OnClick_BtnContinue(UnityEngine.GameObject obj)
        {
            // Closes the UI through the manager by its registered name rather than by destroying
            // this object directly.
            QUIManager.Instance.RemoveUIByName("UI_ShopOpenEgg_Result_10");
        }

        private void OnClick_Pet(UnityEngine.GameObject g)
        {
            // The index comes from the digits at the end of the cell name set in UpdateContent, so
            // it indexes into the same _petList that built the cells.
            int intFromStringEnding = QCommon.GetIntFromStringEnding(g.name);
            if (this._petList != null)
            {
                OpenEggDropItem openEggDropItem = this._petList[intFromStringEnding];
                if (openEggDropItem.isFrag)
                {
                    // A fragment click shows generic goods tips for the material id.
                    QUIManager.Instance.CreateCommonGoodsTips(openEggDropItem.frag, false, null, 0);
                }
                else
                {
                    // A whole pet opens its info tips, then plays that pet's sound if its config
                    // resolves.
                    QPetInfoTipsUIController.CreatePetTipsUi(openEggDropItem.pet, OwnerType.Else, false);
                    PetCfg configById = CfgManager.GetConfigById<PetCfg>(openEggDropItem.pet.cfg_id, false);
                    if (configById != null)
                    {
                        QSoundManager.Instance.PlayPetSfx(configById.PetDescId);
                    }
                }
            }
        }

        public void ShowOpenEggResultList(System.Collections.Generic.Dictionary<string, object> dic)
        {
            // The public entry point. Each call replaces the whole displayed list.
            this.UpdateContent(dic);
        }
    }
}
