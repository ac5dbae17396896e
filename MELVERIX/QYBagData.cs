/*
 * Keeps the player's bag as one list per kind of good, refilled only from the server's bag reply.
 * A bag request goes out when RequestGetBag or RefreshBag is called, or when a player change
 * brings new materials, equipment, skill books or pet spirits, or changes or removes goods. The
 * reply builds a fresh QBagGoods and swaps it in whole. It then recomputes the cached full flag
 * and raises UpdateBagData, so listeners read the new lists and the new flag. Lookups and counts
 * read whatever BagGoods holds at that moment.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace MELVERIX
{
    /// <summary>
    /// Singleton holding the player's bag (equipment, skill books, materials, pet spirits,
    /// fashions, signets). RequestGetBag asks the server for it; the reply replaces BagGoods.
    /// </summary>
    public class QYBagData : QBaseData
    {
        /// <summary>
        /// Bag modules named after fashion item types; each value is the matching FashionItemType
        /// cast to int.
        /// </summary>
        public enum YBag_Module
        {
            FASHION_WEAPON = (int)FashionItemType.Weapon,
            FASHION_CLOTHES = (int)FashionItemType.Clothes,
        }

        /// <summary>
        /// The bag split by kind. ExpBookList holds the materials that are skill xp books.
        /// </summary>
        public class QBagGoods
        {
            public List<EquipmentDto> EquipmentList = new List<EquipmentDto>();
            public List<SkillBookDto> SkillBookList = new List<SkillBookDto>();
            public List<MaterialDto> MaterialList = new List<MaterialDto>();
            public List<MaterialDto> ExpBookList = new List<MaterialDto>();
            public List<PetSpiritDto> PetSpiritList = new List<PetSpiritDto>();
            public List<AuxiliaryPetDto> AuxiliaryPetList = new List<AuxiliaryPetDto>();
            public List<SignetDto> SignetList = new List<SignetDto>();
            public List<FashionDto> FashionList = new List<FashionDto>();
        }

        /// <summary>Most goods one bag holds before it counts as full.</summary>
        public const int BAG_CAPACITY = 200;

        private static QYBagData instance;
        /// <summary>
        /// Created on first access and kept for the rest of the program's life.
        /// </summary>
        public static QYBagData Instance
        {
            get
            {
                if (instance == null) instance = new QYBagData();
                return instance;
            }
        }

        /// <summary>
        /// Replaced, not edited, by each bag reply, so a reference taken earlier keeps showing the
        /// old lists.
        /// </summary>
        public QBagGoods BagGoods = new QBagGoods();
        /// <summary>Ids of goods newly added, per bag slot; null means nothing new there.</summary>
        public List<int>[] NewGoodsIdList = new List<int>[8];
        /// <summary>
        /// Cached result of UpdateBagFullState; it changes only when that method runs.
        /// </summary>
        private bool isBagFull;

        protected override void DoInit() { }
        public override void Cleanup() { }

        protected override void RegisterMsgHandler()
        {
            QMessageService.Instance.RegisterMsg(QDataMsgId.GET_BAG, GetBagResponse_Handler);
            QEventCenter.Instance.RegisterEvent(QEventDefine.PlayerChange, PlayerChange_Handler);
        }

        protected override void UnregisterMsgHandler()
        {
            QMessageService.Instance.UnregisterMsg(QDataMsgId.GET_BAG, GetBagResponse_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventDefine.PlayerChange, PlayerChange_Handler);
        }

        public void RequestGetBag()
        {
            QMessageService.Instance.SendLogicMsg(QDataMsgId.GET_BAG, new GetBagRequest());
        }

        /// <summary>Asks again for the bag; the server sends the whole bag whatever part changed.</summary>
        public void RefreshBag(int bagSystem)
        {
            // The bagSystem argument does not narrow the request: every call asks for the whole
            // bag.
            RequestGetBag();
        }

        /// <summary>A player change that brought, changed or took goods: the bag is asked for again.</summary>
        private void PlayerChange_Handler(object param)
        {
            PlayerChangeDto change = ((PlayerChangePush)param).change;
            // Only these six lists trigger a request. A null change, or one that touches only
            // other fields, leaves the bag as it is.
            if (change != null && (change.new_material.Count > 0 || change.modified_material.Count > 0 || change.removed_item.Count > 0
                || change.new_equipment.Count > 0 || change.new_skill_book.Count > 0 || change.new_pet_spirit.Count > 0))
            {
                RequestGetBag();
            }
        }

        private void GetBagResponse_Handler(QProtoMessage msg)
        {
            GetBagResponse response = (GetBagResponse)msg.Msg;
            // A reply without a bag is read as an empty bag, which clears every list.
            ItemBagDto bag = response.bag ?? new ItemBagDto();
            QBagGoods goods = new QBagGoods();
            goods.EquipmentList.AddRange(bag.equipment);
            goods.SkillBookList.AddRange(bag.skill_book);
            foreach (MaterialDto m in bag.material)
            {
                // Materials whose config marks them as pet skill xp books go to ExpBookList. A
                // material with no config found stays in MaterialList.
                MaterialCfg cfg = CfgManager.GetConfigById<MaterialCfg>(m.config_id);
                if (cfg != null && cfg.ItemType == (int)QMaterialType.PET_SKILL_EXP_BOOK) goods.ExpBookList.Add(m);
                else goods.MaterialList.Add(m);
            }
            goods.PetSpiritList.AddRange(bag.pet_spirit);
            goods.AuxiliaryPetList.AddRange(bag.auxiliary_pet);
            goods.SignetList.AddRange(bag.signet);
            goods.FashionList.AddRange(bag.fashion);
            // The new lists are swapped in only once they are fully built, so no reader sees a
            // half-filled bag.
            BagGoods = goods;
            UpdateBagFullState();
            // Sent after the full flag is updated, so handlers see both changes.
            QEventCenter.Instance.SendEvent(EventTypeEnum.UpdateBagData.GetHashCode());
        }

        /// <summary>Count of the goods with this config id across the bag (materials stack).</summary>
        public int GetGoodsCountInBag(int cfgId)
        {
            int count = 0;
            // Materials and xp books add their stack count, while equipment and pet spirits add
            // one per item. For config 5 with stacks of 3 and 4, the result is 7. Skill books are
            // not counted.
            foreach (MaterialDto m in BagGoods.MaterialList) if (m.config_id == cfgId) count += m.count;
            foreach (MaterialDto m in BagGoods.ExpBookList) if (m.config_id == cfgId) count += m.count;
            foreach (EquipmentDto e in BagGoods.EquipmentList) if (e.config_id == cfgId) count++;
            foreach (PetSpiritDto p in BagGoods.PetSpiritList) if (p.cfg_id == cfgId) count++;
            return count;
        }

        public bool IsBagFull(int bagSystem)
        {
            switch ((QBagType)bagSystem)
            {
                case QBagType.EQUIPMENT: return BagGoods.EquipmentList.Count >= BAG_CAPACITY;
                // Materials and xp books share one limit: 150 materials plus 50 books make 200,
                // which counts as full.
                case QBagType.MATERIAL: return BagGoods.MaterialList.Count + BagGoods.ExpBookList.Count >= BAG_CAPACITY;
                case QBagType.SKILLBOOK: return BagGoods.SkillBookList.Count >= BAG_CAPACITY;
                // Any other bag type is never reported full.
                default: return false;
            }
        }

        public void UpdateBagFullState()
        {
            // Only the equipment, material and skill book bags decide the flag.
            isBagFull = IsBagFull((int)QBagType.EQUIPMENT) || IsBagFull((int)QBagType.MATERIAL) || IsBagFull((int)QBagType.SKILLBOOK);
        }

        public bool IsAnyBagFull()
        {
            // Returns the cached flag, which can lag behind BagGoods until UpdateBagFullState or a
            // bag reply runs.
            return isBagFull;
        }

        public QBagFashionItem GetFashionInBag(int id)
        {
            FashionDto dto = BagGoods.FashionList.Find(x => x.fashion_id == id);
            // Takes the first match by fashion id and wraps it in a new QBagFashionItem on each
            // call; returns null when there is none.
            return dto == null ? null : new QBagFashionItem(dto);
        }

        public QBagFashionItem GetAuxiliaryPetInBag(int id)
        {
            AuxiliaryPetDto dto = BagGoods.AuxiliaryPetList.Find(x => x.id == id);
            // Auxiliary pets use the same QBagFashionItem wrapper and are matched on their id.
            return dto == null ? null : new QBagFashionItem(dto);
        }

        public PetSpiritDto GetPetSpiritInBag(int id)
        {
            return BagGoods.PetSpiritList.Find(x => x.id == id);
        }

        public SignetDto GetSignetInBag(int id)
        {
            return BagGoods.SignetList.Find(x => x.id == id);
        }
    }
}
