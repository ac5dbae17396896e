-- Egg discount panel (QRechargeBonusController).
oe_discount = {}

function oe_discount.set_info(group, finish, id)
end
