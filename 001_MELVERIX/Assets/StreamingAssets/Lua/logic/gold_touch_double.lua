-- Gold touch double panel (QRechargeBonusController).
gd_double = {}

function gd_double.set_info(group, finish, id)
end
