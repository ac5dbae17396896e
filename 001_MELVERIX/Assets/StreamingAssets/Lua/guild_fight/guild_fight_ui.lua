-- Guild fight map UI (QGuildFightUIController).
ui_guildfight = {}

function ui_guildfight.on_click_btn_exit_scene()
end
