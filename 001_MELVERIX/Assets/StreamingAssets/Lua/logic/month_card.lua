-- Month card panel (QRechargeBonusController).
month_card = {}

function month_card.set_info(cfg)
end
