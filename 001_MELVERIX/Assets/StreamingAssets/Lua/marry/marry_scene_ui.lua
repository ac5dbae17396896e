-- Wedding map UI (QMarryUIController).
ui_marry_scene = {}

function ui_marry_scene.on_click_btn_exit_scene()
end
