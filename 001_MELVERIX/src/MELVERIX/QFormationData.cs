using System.Collections.Generic;
using ProtoBuf;

namespace MELVERIX
{
    /// <summary>Singleton for the battle line-up: the pets in front (set from the player's formation).</summary>
    public class QFormationData : QBaseData
    {
        private static QFormationData instance;
        public static QFormationData Instance
        {
            get
            {
                if (instance == null) instance = new QFormationData();
                return instance;
            }
        }

        public FormationDto Formation = new FormationDto();

        protected override void DoInit() { }
        public override void Cleanup() { }

        protected override void RegisterMsgHandler() { }
        protected override void UnregisterMsgHandler() { }

        public List<PetDto> GetFrontPetInfo()
        {
            return Formation.front_pet;
        }
    }
}
