-- Wedding map (QMarryController).
wedding_ctrl = {}
