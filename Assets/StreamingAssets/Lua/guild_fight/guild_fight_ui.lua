-- Guild fight map UI (QGuildFightUIController).
ui_guildfight = {}

-- The exit button leaves the fight's map for the map scene, as QGuildFightData.OutGuildFightScene does.
function ui_guildfight.on_click_btn_exit_scene()
    MELVERIX.QGuildFightData.Instance.ClickExit = true
    MELVERIX.QSceneManager.Instance:ChangeScene(2048)
end
