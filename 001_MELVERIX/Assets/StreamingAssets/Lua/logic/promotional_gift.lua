-- Promotional gift panel (QRechargeBonusController).
ui_promotional = {}

function ui_promotional.set_info(gift)
end
