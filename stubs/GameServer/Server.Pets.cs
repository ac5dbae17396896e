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

        /// <summary>Line-up slots for pets (formation_slot 0 to 3); -1 is a pet not placed.</summary>
        private const int FormationSlots = 4;

        /// <summary>
        /// The pets of the session's player. A new role starts with the settings' start_pet lines
        /// (config id and qualification level) and finds its start_pet_spirit lines in its bag.
        /// </summary>
        private List<PetDto> Pets(Session s)
        {
            List<PetDto> list;
            int player = s.Player != null ? s.Player.public_info.id : 0;
            if (!pets.TryGetValue(player, out list))
            {
                list = new List<PetDto>();
                foreach (int[] start in settings.StartPets)
                {
                    list.Add(new PetDto { pet_id = nextPetId++, cfg_id = start[0], qualification_level = start.Length > 1 ? start[1] : 0, formation_slot = -1, name = "" });
                }
                pets[player] = list;
                foreach (int cfgId in settings.StartPetSpirits)
                {
                    AddPetSpirit(s, cfgId);
                }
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

                case QMessageTable.EQUIP_PET_SPIRIT:
                    {
                        EquipPetSpiritRequest req = (EquipPetSpiritRequest)request;
                        PetDto pet = FindPet(s, req.pet_id);
                        PetSpiritDto spirit = Bag(s).pet_spirit.Find(x => x.id == req.pet_sprit_id);
                        if (pet != null && spirit != null)
                        {
                            if (pet.pet_spirit != null)
                            {
                                pet.pet_spirit.is_equipped = false;
                            }
                            spirit.is_equipped = spirit.bound = pet.bound = true;
                            pet.pet_spirit = spirit;
                        }
                        Send(s, id, new EquipPetSpiritResponse());
                        return true;
                    }

                case QMessageTable.UNEQUIP_PET_SPIRIT:
                    {
                        UnequipPetSpiritRequest req = (UnequipPetSpiritRequest)request;
                        PetDto pet = FindPet(s, req.pet_id);
                        if (pet != null && pet.pet_spirit != null)
                        {
                            pet.pet_spirit.is_equipped = false;
                            pet.pet_spirit = null;
                        }
                        Send(s, id, new UnequipPetSpiritResponse());
                        return true;
                    }

                case QMessageTable.LEVELUP_PET_SPIRIT:
                    {
                        // The spirit gains 10 potential and the food pet's extra qualification; the
                        // food pet is gone (its spirit back in the bag): the new pet list goes first,
                        // as a change push comes before its reply.
                        LevelUpPetSpiritRequest req = (LevelUpPetSpiritRequest)request;
                        PetDto food = FindPet(s, req.cost_pet_id);
                        PetSpiritDto spirit = Bag(s).pet_spirit.Find(x => x.id == req.pet_sprit_id);
                        if (food == null || spirit == null)
                        {
                            return true;
                        }
                        int add = 10 + food.extra_qualification;
                        spirit.potential += add;
                        if (food.pet_spirit != null)
                        {
                            food.pet_spirit.is_equipped = false;
                        }
                        Pets(s).Remove(food);
                        GetPetListResponse list = new GetPetListResponse { list_type = PetListType.ALL };
                        list.pet.AddRange(Pets(s));
                        Send(s, QMessageTable.GET_PET_LIST, list);
                        Send(s, id, new LevelUpPetSpiritResponse { add_potential = add });
                        return true;
                    }

                case QMessageTable.PET_GO_FRONT:
                    {
                        // The pet takes the first free line-up slot (of FormationSlots); with none free it stays back.
                        PetGoFrontRequest req = (PetGoFrontRequest)request;
                        PetDto pet = FindPet(s, req.pet_id);
                        if (pet != null && pet.formation_slot < 0)
                        {
                            for (int slot = 0; slot < FormationSlots; slot++)
                            {
                                if (!Pets(s).Exists(p => p.formation_slot == slot))
                                {
                                    pet.formation_slot = slot;
                                    break;
                                }
                            }
                        }
                        Send(s, id, new PetGoFrontResponse());
                        return true;
                    }
            }
            return false;
        }
    }
}
