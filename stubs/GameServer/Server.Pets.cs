// Stand-in for the game's server: its answers for pets, pet spirit, formation.
using System.Collections.Generic;
using MELVERIX;
using ProtoBuf;

namespace GameServer
{
    public partial class Server
    {
        private readonly Dictionary<int, List<PetDto>> pets = new Dictionary<int, List<PetDto>>();
        private int nextPetId = 1;

        /// <summary>The pets of the session's player; a new role starts with the settings' start_pet lines.</summary>
        private List<PetDto> Pets(Session s)
        {
            List<PetDto> list;
            int player = s.Player != null ? s.Player.public_info.id : 0;
            if (!pets.TryGetValue(player, out list))
            {
                list = new List<PetDto>();
                foreach (int cfgId in settings.StartPets)
                {
                    list.Add(new PetDto { pet_id = nextPetId++, cfg_id = cfgId, formation_slot = -1, name = "" });
                }
                pets[player] = list;
            }
            return list;
        }

        private PetDto FindPet(Session s, int petId)
        {
            return Pets(s).Find(p => p.pet_id == petId);
        }

        /// <summary>Answers the requests of this part (under the state lock); false for any other id.</summary>
        private bool HandlePets(Session s, int id, object request)
        {
            switch (id)
            {
                case QMessageTable.GET_PET_LIST:
                    {
                        GetPetListRequest req = (GetPetListRequest)request;
                        GetPetListResponse rsp = new GetPetListResponse { list_type = req.list_type };
                        if (req.list_type == PetListType.ALL)
                        {
                            rsp.pet.AddRange(Pets(s));
                        }
                        Send(s, id, rsp);
                        return true;
                    }

                case QMessageTable.CHANGE_PET_NAME:
                    {
                        ChangePetNameRequest req = (ChangePetNameRequest)request;
                        PetDto pet = FindPet(s, req.pet_id);
                        if (pet != null)
                        {
                            pet.name = req.pet_name;
                        }
                        Send(s, id, new ChangePetNameResponse());
                        return true;
                    }

                case QMessageTable.CHANGE_PROTECTION_LOCK:
                    {
                        ChangeProtectionLockRequest req = (ChangeProtectionLockRequest)request;
                        foreach (ProtectionLockDto change in req.change_pet_protection)
                        {
                            PetDto pet = FindPet(s, change.pet_id);
                            if (pet != null)
                            {
                                pet.protection_status = change.protection_status;
                            }
                        }
                        Send(s, id, new ChangeProtectionLockResponse());
                        return true;
                    }
            }
            return false;
        }
    }
}
