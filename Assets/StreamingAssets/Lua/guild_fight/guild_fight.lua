-- Guild fight map (QGuildFightController).
-- The map's respawn points lie in a row on the x axis, 6 apart from 0 (QSceneManager.MakeMapRoot): the guest
-- guild's camp before its gate at x 3, the host guild's camp after its gate at x 9, the fight area between.
guild_fight = {}

local GUEST_GATE_X = 3
local HOST_GATE_X = 9

local function player_x()
    return guild_fight.controller.mapCtrlerForLua.PlayerPosition.x
end

function guild_fight.awake(controller)
    guild_fight.controller = controller
end

-- Another player tapped: its player menu.
function guild_fight.click_other_player_handler(actor)
    guild_fight.controller.mapCtrlerForLua:ShowInteractiveUi(actor)
end

function guild_fight.player_move_end_handler(id)
end

-- The hero stands where the map puts it (the first respawn point, the guest's camp; nothing exported moves it);
-- the gates take their conditions for the player's side.
function guild_fight.set_player_pos_in_base()
    guild_fight.controller:SetBoxTriggerState()
end

-- The map has already placed the other player at its first respawn point.
function guild_fight.set_other_player_in_base(player, actor)
end

function guild_fight.is_in_self_guild_area()
    if MELVERIX.QGuildFightData.Instance.IsHost then
        return player_x() > HOST_GATE_X
    end
    return player_x() < GUEST_GATE_X
end

function guild_fight.is_in_fight_area()
    local x = player_x()
    return x > GUEST_GATE_X and x < HOST_GATE_X
end
