/*
 * Builds a popup listing the player's pets that may fill a clicked team slot, then sends a replace
 * request for the chosen pet. PreInit sets up the shared QTeamData internal data and binds the UI
 * once, PostInit filters the eligible pets and clones one row per pet from a hidden template, and
 * DoDestroy tears that internal data down again. Each row's button is renamed with its index into
 * selectPetList, and the click handler parses that index back to find the pet, so the list and the
 * rows must stay in step.
 */
using System;
using UnityEngine;
using ProtoBuf;
using System.Collections.Generic;

namespace MELVERIX
{
    public class QTeamChangePetUIController : QBaseController
    {
        private UIGrid Grid;
        private Transform Prefab_PetListItem;
        private UILabel NoPet;

        private QTeamData data;
        /// <summary>
        /// Row i and button "BtnChange_i" both refer to entry i of this list.
        /// </summary>
        private List<PetDto> selectPetList = new List<PetDto>();  //可选择宠物列表

        public QTeamChangePetUIController()
        {
        }

        protected override void PreInit()
        {
            data = QTeamData.Instance;
            // Internal data is created before anything reads data.internalData and is released in
            // DoDestroy.
            data.CreateInternalData();
            InitUI();
        }

        protected override void PostInit()
        {
            UpdatePetList();
        }

        protected override void DoDestroy()
        {
            data.DestroyInternalData();
        }

        protected override void RegisterEvent()
        {
        }

        protected override void UnregisterEvent()
        {
        }

        #region  initUI

        private void InitUI()
        {
            Transform panel = this.transform.Find("Root/Panel");

            NoPet = panel.Find("NoPet").GetComponent<UILabel>();

            Transform btn_close = panel.Find("BtnClose");
            UIEventListener.Get(btn_close.gameObject).onClick = OnClick_BtnClose;

            Grid = panel.Find("List/Grid").GetComponent<UIGrid>();
            Prefab_PetListItem = Grid.transform.Find("TemplateItem");
            // The template stays hidden so it never shows as a row; each clone is activated on its
            // own.
            Prefab_PetListItem.gameObject.SetActive(false);
            NoPet.gameObject.SetActive(false);

            UILabel lab1 = Prefab_PetListItem.Find("BtnChange/Label").GetComponent<UILabel>();
            lab1.text = QLanguage.GetLangCustom("Common_PutIn");
            NoPet.text = QLanguage.GetLangCustom("Real_NoPetReplace");
            UILabel lab2 = Prefab_PetListItem.Find("QualificationLevel").GetComponent<UILabel>();
            lab2.text = QLanguage.GetLangCustom("Pet_Growup");
            UILabel lab3 = Prefab_PetListItem.Find("Skillbook").GetComponent<UILabel>();
            lab3.text = QLanguage.GetLangCustom("SkillBook_Name");
        }

        #endregion

        #region  updateUI

        private void UpdatePetList() //更新宠物列表
        {
            selectPetList.Clear();

            List<PetDto> petlist = QYPetData.Instance.ExceptSlimeAPetList; //可选择的宠物列表
            if (petlist != null)
            {
                for (int i = 0; i < petlist.Count; i++)
                {
                    PetDto pet = petlist[i];
                    // A pet is excluded if it is the clicked team pet itself, or if one of this
                    // player's other team pets has the same cfg_id / 1000. For example, cfg_id
                    // 10203 and 10207 both give 10, so they block each other.
                    bool b = true;
                    if (data.internalData.ClickedTeamPet != null && data.internalData.ClickedTeamPet.pet_id == pet.pet_id)
                    {
                        b = false;
                    }
                    else
                    {
                        foreach (var p in data.MyTeamPets.Values) //所有自己队伍里上阵的宠物
                        {
                            // The clicked team pet is skipped here so the pet being replaced does
                            // not block pets that share its group.
                            if (data.internalData.ClickedTeamPet != null && data.internalData.ClickedTeamPet.pet_id == p.pet_id)
                            {
                                continue;
                            }

                            // Team pets owned by other players never exclude a candidate.
                            if (p.player_id == QYPlayerInfoData.Instance.PlayerId && p.cfg_id / 1000 == pet.cfg_id / 1000)
                            {
                                b = false;
                                break;
                            }
                        }
                    }

                    if (b)
                    {
                        selectPetList.Add(pet);
                    }
                }

                // This runs only when the source list is non-null; otherwise NoPet keeps the
                // hidden state set in InitUI.
                NoPet.gameObject.SetActive(selectPetList.Count <= 0);
            }

            if (selectPetList.Count > 0)
            {
                for (int i = 0; i < selectPetList.Count; i++)
                {
                    PetDto pet = selectPetList[i];
                    Transform item = ((GameObject)Instantiate(Prefab_PetListItem.gameObject)).transform;
                    item.gameObject.SetActive(true);
                    // Rows are numbered by their position in selectPetList, not by pet_id.
                    item.name = "Item_" + i;
                    item.transform.parent = Grid.transform;
                    item.LocalNormalize();

                    SetItemState(item, pet, i);
                }
                // Tells the NGUI grid to lay out the new children on its next update.
                Grid.repositionNow = true;
            }
        }

        private void SetItemState(Transform item, PetDto dto, int index)
        {
            Transform icon = item.Find("Icon");
            UILabel lab_name = item.Find("Name").GetComponent<UILabel>();
            UILabel lab_qualificationlevel = item.Find("QualificationLevel/Count").GetComponent<UILabel>();
            UILabel lab_skillbook = item.Find("Skillbook").GetComponent<UILabel>();
            lab_skillbook.text = QLanguage.GetLangCustom("Pet_Feature");
            UILabel lab_skillbookCount = item.Find("Skillbook/Count").GetComponent<UILabel>();
            UISprite spr_type = item.Find("Type").GetComponent<UISprite>();
            GameObject btn_change = item.Find("BtnChange").gameObject;
            btn_change.name = "BtnChange_" + index;
            Transform trans_formation = item.Find("Formation");

            PetCfg cfg = CfgManager.GetConfigById<PetCfg>(dto.cfg_id, false); //配置信息
            QCommon.SetCommonPetSprite(icon, cfg, true);
            QCommon.SetGoodsName(lab_name, QCommon.GetPetName(dto), cfg.Quality);
            lab_qualificationlevel.text = QPetData.Instance.GetStandardQualificationString(dto);
            // Shows active features over all features, e.g. 2 active of 3 gives "2/3".
            lab_skillbookCount.text = QPetData.Instance.GetActiveFeatureNum(dto.features) + "/" + dto.features.Count;
            // The sprite name is built from cfg.Type, e.g. Type 3 gives "ele_icon03".
            spr_type.spriteName = "ele_icon0" + cfg.Type;

            // The formation marker appears only for a slot of zero or more; a negative slot hides
            // it.
            trans_formation.gameObject.SetActive(dto.formation_slot >= 0);  //已上阵宠状态

            UIEventListener.Get(btn_change).onClick = OnClick_BtnChange;
        }

        #endregion

        #region onItemBtnClick
        private void OnClick_BtnChange(GameObject obj)
        {
            // Reads the trailing number from the name set in SetItemState, e.g. "BtnChange_4"
            // gives 4.
            int index = QCommon.GetIntFromStringEnding(obj.name);
            PetDto pet = selectPetList[index];
            // The target slot comes from ReplacePetRow and ReplacePetCol stored on the shared team
            // data.
            data.internalData.RequestReplaceTeamPet(pet.pet_id, data.ReplacePetRow, data.ReplacePetCol);

            // The popup closes straight after the request is sent, without waiting for any reply.
            QUIManager.Instance.RemoveUIByName("UI_TeamChangePet");
        }
        private void OnClick_BtnClose(GameObject obj)
        {
            QUIManager.Instance.RemoveUIByName("UI_TeamChangePet");
        }
        #endregion
    }

    /// <summary>
    /// Pairs an integer value with a selection flag.
    /// </summary>
    public class QuickMatchTeamParam
    {
        public int value;
        public bool selected;
    }
}
