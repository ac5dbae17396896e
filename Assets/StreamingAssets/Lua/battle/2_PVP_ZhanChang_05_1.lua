-- The first battle: QLoginScene.DoPlayOver changes to scene "2_PVP_ZhanChang_05", and QFirstCombat runs it for ConfigId 1.
-- Slots 0-5 are the player's team, 6 and up the enemy; id 0 is an empty slot.
FirstCombat = {
    CombatCfgId = 1,
    CombatersId = { 1, 0, 0, 0, 0, 0, 101 },
    CombatersType = { 1, 0, 0, 0, 0, 0, 3 },
    CombatersHp = { 1000, 0, 0, 0, 0, 0, 300 },
    CombatersSpeed = { 100, 0, 0, 0, 0, 0, 80 },
    CombatersInitProgress = { 0, 0, 0, 0, 0, 0, 0 },
    PlayerPosition = 0,
    PlayerSkill = { 1001 },
    PlayerEnergy = { 100, 100 },
}

local function combat()
    return MELVERIX.QFirstCombat.GetInstance()
end

-- Queues the battle's tasks when the combat starts.
function FirstCombat.Scheduler()
    combat():DoTask("FirstCombat.Attack", 1, 0)
    combat():DoTask("FirstCombat.End", 3, 0)
end

-- The player casts the first skill on the enemy.
function FirstCombat.Attack()
    local c = combat()
    c:SetType(1)
    c:CreateSkillEmitter(FirstCombat.PlayerSkill[1], FirstCombat.PlayerPosition, false, 0, 0)
    c:CreateSkillTarget(6, false, false, false, 300)
end

-- The battle pauses and its closing cutscene plays; when it is over QFirstCombat enters the game.
function FirstCombat.End()
    local c = combat()
    c:SetType(7)
    c:PlayCutscene("first_combat_end.lua")
end
