-- Recharge consume panel (QRechargeBonusController).
re_consume = {}

function re_consume.set_info(activity_id)
end
