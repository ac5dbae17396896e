-- Guild fight map (QGuildFightController).
guild_fight = {}

function guild_fight.click_other_player_handler(actor)
end

function guild_fight.player_move_end_handler(id)
end

function guild_fight.set_player_pos_in_base()
end

function guild_fight.set_other_player_in_base(player, actor)
end

function guild_fight.is_in_self_guild_area()
    return false
end

function guild_fight.is_in_fight_area()
    return false
end
