/*
 * Adapts untyped calls that carry an object and a ProtoReader to the strongly typed Read overloads
 * of this partial class. Each static method handles one type. It converts the incoming object to
 * that type, or uses the type's default when the object is null, then passes it with the same
 * reader to the Read overload chosen by that static type. The typed result is returned as object.
 * No fields or shared state are kept here; the reader is the only thing passed through, and it is
 * left wherever Read leaves it.
 */
using System.Runtime.CompilerServices;
using ProtoBuf;
using ProtoBuf.Meta;
namespace ProtoBuf
{
    public sealed partial class MessageSerializer : TypeModel
    {
        /// <summary>
        /// Both arms of the conditional call Read with the same static type, so one overload is
        /// chosen and the test only picks its argument. Null becomes default(AchievementType),
        /// which for an enum is the member with value 0. A non-null value is cast back to
        /// AchievementType and throws InvalidCastException if it holds an incompatible type. The
        /// typed result is then converted to object for the caller.
        /// </summary>
        internal static object _4(object value, ProtoReader reader){
            return value == null ? Read(default(AchievementType), reader) : Read((AchievementType)value, reader);
        }
        
        /// <summary>
        /// Same shape for AdvancedPvpStatue: a null value yields Read(default(AdvancedPvpStatue),
        /// reader) instead of a failed cast.
        /// </summary>
        internal static object _21(object value, ProtoReader reader){
            return value == null ? Read(default(AdvancedPvpStatue), reader) : Read((AdvancedPvpStatue)value, reader);
        }
        
        /// <summary>
        /// A boxed AdvancedPvpTaskEnum goes to Read as cast; a null is replaced by the type's
        /// default before the call.
        /// </summary>
        internal static object _22(object value, ProtoReader reader){
            return value == null ? Read(default(AdvancedPvpTaskEnum), reader) : Read((AdvancedPvpTaskEnum)value, reader);
        }
        
        /// <summary>
        /// The null check must come before the cast. If AdvancedPvpType is an enum, unboxing null
        /// would throw NullReferenceException.
        /// </summary>
        internal static object _23(object value, ProtoReader reader){
            return value == null ? Read(default(AdvancedPvpType), reader) : Read((AdvancedPvpType)value, reader);
        }
        
        /// <summary>
        /// For AgreeApplyJoinGuildResult, the caller gets back object, so it must cast or unbox the
        /// result itself to use it as that type.
        /// </summary>
        internal static object _28(object value, ProtoReader reader){
            return value == null ? Read(default(AgreeApplyJoinGuildResult), reader) : Read((AgreeApplyJoinGuildResult)value, reader);
        }
        
        /// <summary>
        /// AgreeInviteJoinGuildResult: the reader is not inspected here; it is handed to Read
        /// unchanged on both paths.
        /// </summary>
        internal static object _31(object value, ProtoReader reader){
            return value == null ? Read(default(AgreeInviteJoinGuildResult), reader) : Read((AgreeInviteJoinGuildResult)value, reader);
        }
        
        /// <summary>
        /// ApplyJoinGuildResult: the method returns whatever Read produces, not the input object,
        /// even when the input was non-null.
        /// </summary>
        internal static object _37(object value, ProtoReader reader){
            return value == null ? Read(default(ApplyJoinGuildResult), reader) : Read((ApplyJoinGuildResult)value, reader);
        }
        
        /// <summary>
        /// The nested type AuctionTradeItemResponse.Result is handled like a top-level one: null
        /// maps to its default, anything else is cast to it.
        /// </summary>
        internal static object _43(object value, ProtoReader reader){
            return value == null ? Read(default(AuctionTradeItemResponse.Result), reader) : Read((AuctionTradeItemResponse.Result)value, reader);
        }
        
        /// <summary>
        /// AuxiliaryEffectType: when value is null, Read receives the default, so null and an
        /// explicit default value reach Read identically.
        /// </summary>
        internal static object _44(object value, ProtoReader reader){
            return value == null ? Read(default(AuxiliaryEffectType), reader) : Read((AuxiliaryEffectType)value, reader);
        }
        
        /// <summary>
        /// BuffEmitTimingType: a value of an incompatible type makes the cast throw
        /// InvalidCastException before Read is ever called.
        /// </summary>
        internal static object _59(object value, ProtoReader reader){
            return value == null ? Read(default(BuffEmitTimingType), reader) : Read((BuffEmitTimingType)value, reader);
        }
        
        /// <summary>
        /// BuffTriggerType: no instance state is touched, so these static helpers can be called
        /// without a MessageSerializer instance.
        /// </summary>
        internal static object _62(object value, ProtoReader reader){
            return value == null ? Read(default(BuffTriggerType), reader) : Read((BuffTriggerType)value, reader);
        }
        
        /// <summary>
        /// BuffType: if the type is an enum, a null value reads as (BuffType)0 handed to Read.
        /// </summary>
        internal static object _63(object value, ProtoReader reader){
            return value == null ? Read(default(BuffType), reader) : Read((BuffType)value, reader);
        }
        
        /// <summary>
        /// BuyFashionResult: the cast picks the value out of object; the conditional exists only so
        /// that null does not reach it.
        /// </summary>
        internal static object _69(object value, ProtoReader reader){
            return value == null ? Read(default(BuyFashionResult), reader) : Read((BuyFashionResult)value, reader);
        }
        
        /// <summary>
        /// BuyFromMarketResult follows the same rule: default on null, cast otherwise, result boxed
        /// on return.
        /// </summary>
        internal static object _72(object value, ProtoReader reader){
            return value == null ? Read(default(BuyFromMarketResult), reader) : Read((BuyFromMarketResult)value, reader);
        }
        
        /// <summary>
        /// BuyTradeItemResponse.Result: the same Read overload runs on both paths, so only the
        /// starting argument differs.
        /// </summary>
        internal static object _83(object value, ProtoReader reader){
            return value == null ? Read(default(BuyTradeItemResponse.Result), reader) : Read((BuyTradeItemResponse.Result)value, reader);
        }
        
        /// <summary>
        /// CapsuleToysType: Read's exceptions, if any, propagate unchanged, since nothing here
        /// catches them.
        /// </summary>
        internal static object _97(object value, ProtoReader reader){
            return value == null ? Read(default(CapsuleToysType), reader) : Read((CapsuleToysType)value, reader);
        }
        
        /// <summary>
        /// CarveGemResponse.Result: a null input is not an error; it is read with the type's
        /// default value.
        /// </summary>
        internal static object _100(object value, ProtoReader reader){
            return value == null ? Read(default(CarveGemResponse.Result), reader) : Read((CarveGemResponse.Result)value, reader);
        }
        
        /// <summary>
        /// ChannelType: a boxed value of an incompatible type throws InvalidCastException here
        /// rather than inside Read.
        /// </summary>
        internal static object _144(object value, ProtoReader reader){
            return value == null ? Read(default(ChannelType), reader) : Read((ChannelType)value, reader);
        }
        
        /// <summary>
        /// ChatHyperLinkQuickFunction: the reader is forwarded to Read untouched, so its position
        /// after return is set by Read.
        /// </summary>
        internal static object _149(object value, ProtoReader reader){
            return value == null ? Read(default(ChatHyperLinkQuickFunction), reader) : Read((ChatHyperLinkQuickFunction)value, reader);
        }
        
        /// <summary>
        /// ChatHyperlinkType differs from the previous helper's type only in letter case. Each gets
        /// its own method and Read overload.
        /// </summary>
        internal static object _150(object value, ProtoReader reader){
            return value == null ? Read(default(ChatHyperlinkType), reader) : Read((ChatHyperlinkType)value, reader);
        }
        
        /// <summary>
        /// CityRuinsNpcChangeType: if it is an enum, null gives (CityRuinsNpcChangeType)0 as Read's
        /// argument.
        /// </summary>
        internal static object _158(object value, ProtoReader reader){
            return value == null ? Read(default(CityRuinsNpcChangeType), reader) : Read((CityRuinsNpcChangeType)value, reader);
        }
        
        /// <summary>
        /// ClaimLevelingActivityRewardResponse.Result: the cast target must match the nested type
        /// exactly as written for the cast to succeed.
        /// </summary>
        internal static object _174(object value, ProtoReader reader){
            return value == null ? Read(default(ClaimLevelingActivityRewardResponse.Result), reader) : Read((ClaimLevelingActivityRewardResponse.Result)value, reader);
        }
        
        /// <summary>
        /// ClaimPetTargetRewardResponse.ClaimTargetRewardResult: null falls back to default;
        /// otherwise the cast value goes to Read.
        /// </summary>
        internal static object _179(object value, ProtoReader reader){
            return value == null ? Read(default(ClaimPetTargetRewardResponse.ClaimTargetRewardResult), reader) : Read((ClaimPetTargetRewardResponse.ClaimTargetRewardResult)value, reader);
        }
        
        /// <summary>
        /// ClaimRechargeActivityRewardResponse.Result: the return value is the typed result of Read
        /// converted to object.
        /// </summary>
        internal static object _182(object value, ProtoReader reader){
            return value == null ? Read(default(ClaimRechargeActivityRewardResponse.Result), reader) : Read((ClaimRechargeActivityRewardResponse.Result)value, reader);
        }
        
        /// <summary>
        /// ClaimRechargeRebateResponse.Result: same pattern; passing null never throws at the cast
        /// because the cast is skipped.
        /// </summary>
        internal static object _185(object value, ProtoReader reader){
            return value == null ? Read(default(ClaimRechargeRebateResponse.Result), reader) : Read((ClaimRechargeRebateResponse.Result)value, reader);
        }
        
        /// <summary>
        /// ClientShareType: both branches share one Read overload, chosen at compile time from the
        /// static type of the argument.
        /// </summary>
        internal static object _199(object value, ProtoReader reader){
            return value == null ? Read(default(ClientShareType), reader) : Read((ClientShareType)value, reader);
        }
        
        /// <summary>
        /// CombatChallengeFailType: if value carries an incompatible boxed type,
        /// InvalidCastException is raised here.
        /// </summary>
        internal static object _211(object value, ProtoReader reader){
            return value == null ? Read(default(CombatChallengeFailType), reader) : Read((CombatChallengeFailType)value, reader);
        }
        
        /// <summary>
        /// CombaterEventType: a null value and default(CombaterEventType) lead to the same Read
        /// call.
        /// </summary>
        internal static object _214(object value, ProtoReader reader){
            return value == null ? Read(default(CombaterEventType), reader) : Read((CombaterEventType)value, reader);
        }
        
        /// <summary>
        /// CombaterType: no state is kept between calls, so each call depends only on its two
        /// arguments and Read.
        /// </summary>
        internal static object _217(object value, ProtoReader reader){
            return value == null ? Read(default(CombaterType), reader) : Read((CombaterType)value, reader);
        }
        
        /// <summary>
        /// CombatType: if it is an enum, a boxed (CombatType)2 is unboxed to 2 and passed to Read
        /// with the reader.
        /// </summary>
        internal static object _222(object value, ProtoReader reader){
            return value == null ? Read(default(CombatType), reader) : Read((CombatType)value, reader);
        }
        
        /// <summary>
        /// ComposeSkillBookResponse.Result: the null guard keeps the cast from running on a missing
        /// value.
        /// </summary>
        internal static object _241(object value, ProtoReader reader){
            return value == null ? Read(default(ComposeSkillBookResponse.Result), reader) : Read((ComposeSkillBookResponse.Result)value, reader);
        }
        
        /// <summary>
        /// CreateGuildResult: whatever Read returns is converted to object; callers unbox it to
        /// CreateGuildResult.
        /// </summary>
        internal static object _257(object value, ProtoReader reader){
            return value == null ? Read(default(CreateGuildResult), reader) : Read((CreateGuildResult)value, reader);
        }
        
        /// <summary>
        /// CreatePlayerResult: same rule, null to default, otherwise a cast that can throw
        /// InvalidCastException.
        /// </summary>
        internal static object _260(object value, ProtoReader reader){
            return value == null ? Read(default(CreatePlayerResult), reader) : Read((CreatePlayerResult)value, reader);
        }
        
        /// <summary>
        /// DailyChallengeChooseType: Read receives a value of the declared type on both paths,
        /// never null.
        /// </summary>
        internal static object _265(object value, ProtoReader reader){
            return value == null ? Read(default(DailyChallengeChooseType), reader) : Read((DailyChallengeChooseType)value, reader);
        }
        
        /// <summary>
        /// DailyTaskType: if it is an enum, null maps to (DailyTaskType)0 before reading.
        /// </summary>
        internal static object _270(object value, ProtoReader reader){
            return value == null ? Read(default(DailyTaskType), reader) : Read((DailyTaskType)value, reader);
        }
        
        /// <summary>
        /// DeathSummonState: the reader passes straight through; this method neither advances nor
        /// checks it.
        /// </summary>
        internal static object _272(object value, ProtoReader reader){
            return value == null ? Read(default(DeathSummonState), reader) : Read((DeathSummonState)value, reader);
        }
        
        /// <summary>
        /// DeviceInfoDto.DeviceType, a nested type, uses the same null-to-default rule as the
        /// top-level types.
        /// </summary>
        internal static object _284(object value, ProtoReader reader){
            return value == null ? Read(default(DeviceInfoDto.DeviceType), reader) : Read((DeviceInfoDto.DeviceType)value, reader);
        }
        
        /// <summary>
        /// EnterGameResponse.Result: the result of Read, not the incoming value, is what the caller
        /// receives.
        /// </summary>
        internal static object _303(object value, ProtoReader reader){
            return value == null ? Read(default(EnterGameResponse.Result), reader) : Read((EnterGameResponse.Result)value, reader);
        }
        
        /// <summary>
        /// EquipmentStarEffectType: a wrongly typed value fails at the cast with
        /// InvalidCastException, before any reading.
        /// </summary>
        internal static object _318(object value, ProtoReader reader){
            return value == null ? Read(default(EquipmentStarEffectType), reader) : Read((EquipmentStarEffectType)value, reader);
        }
        
        /// <summary>
        /// EquipmentType: the conditional only selects the argument; the Read overload is fixed by
        /// the type.
        /// </summary>
        internal static object _319(object value, ProtoReader reader){
            return value == null ? Read(default(EquipmentType), reader) : Read((EquipmentType)value, reader);
        }
        
        /// <summary>
        /// ErrorCodeEnum: null reads with default(ErrorCodeEnum); any other value must cast to that
        /// type.
        /// </summary>
        internal static object _330(object value, ProtoReader reader){
            return value == null ? Read(default(ErrorCodeEnum), reader) : Read((ErrorCodeEnum)value, reader);
        }
        
        /// <summary>
        /// EternalResultType: exceptions from Read are not caught here and reach the caller as
        /// thrown.
        /// </summary>
        internal static object _333(object value, ProtoReader reader){
            return value == null ? Read(default(EternalResultType), reader) : Read((EternalResultType)value, reader);
        }
        
        /// <summary>
        /// EventSkillType: if it is an enum, a null input gives (EventSkillType)0 to Read.
        /// </summary>
        internal static object _334(object value, ProtoReader reader){
            return value == null ? Read(default(EventSkillType), reader) : Read((EventSkillType)value, reader);
        }
        
        /// <summary>
        /// ExchangeItemResponse.ExchangeItemResult: the same pattern applies to this nested type.
        /// </summary>
        internal static object _339(object value, ProtoReader reader){
            return value == null ? Read(default(ExchangeItemResponse.ExchangeItemResult), reader) : Read((ExchangeItemResponse.ExchangeItemResult)value, reader);
        }
        
        /// <summary>
        /// ExchangeTimeType: no instance members are used, so the helper behaves identically
        /// regardless of model state.
        /// </summary>
        internal static object _340(object value, ProtoReader reader){
            return value == null ? Read(default(ExchangeTimeType), reader) : Read((ExchangeTimeType)value, reader);
        }
        
        /// <summary>
        /// ExitLoginRequest.ExitType: null falls back to default, and a cast value is forwarded
        /// with the reader.
        /// </summary>
        internal static object _342(object value, ProtoReader reader){
            return value == null ? Read(default(ExitLoginRequest.ExitType), reader) : Read((ExitLoginRequest.ExitType)value, reader);
        }
        
        /// <summary>
        /// ExpirationType: if it is an enum, a boxed (ExpirationType)1 reaches Read as 1.
        /// </summary>
        internal static object _346(object value, ProtoReader reader){
            return value == null ? Read(default(ExpirationType), reader) : Read((ExpirationType)value, reader);
        }
        
        /// <summary>
        /// FunctionPlayeLvlEnum: the cast throws InvalidCastException for an incompatible boxed
        /// value.
        /// </summary>
        internal static object _362(object value, ProtoReader reader){
            return value == null ? Read(default(FunctionPlayeLvlEnum), reader) : Read((FunctionPlayeLvlEnum)value, reader);
        }
        
        /// <summary>
        /// FunctionStateEnum: the return is Read's typed result converted to object.
        /// </summary>
        internal static object _363(object value, ProtoReader reader){
            return value == null ? Read(default(FunctionStateEnum), reader) : Read((FunctionStateEnum)value, reader);
        }
        
        /// <summary>
        /// FunctionTaskIdEnum: the null guard makes null and the default value equivalent inputs.
        /// </summary>
        internal static object _365(object value, ProtoReader reader){
            return value == null ? Read(default(FunctionTaskIdEnum), reader) : Read((FunctionTaskIdEnum)value, reader);
        }
        
        /// <summary>
        /// FurnitureType: the reader is forwarded without checks on both paths.
        /// </summary>
        internal static object _367(object value, ProtoReader reader){
            return value == null ? Read(default(FurnitureType), reader) : Read((FurnitureType)value, reader);
        }
        
        /// <summary>
        /// GemQuality: if it is an enum, null becomes (GemQuality)0 before Read runs.
        /// </summary>
        internal static object _369(object value, ProtoReader reader){
            return value == null ? Read(default(GemQuality), reader) : Read((GemQuality)value, reader);
        }
        
        /// <summary>
        /// GemType: the same Read overload handles both the defaulted and the cast argument.
        /// </summary>
        internal static object _371(object value, ProtoReader reader){
            return value == null ? Read(default(GemType), reader) : Read((GemType)value, reader);
        }
        
        /// <summary>
        /// GetChatHyperLinkInfoResponse.Result: null is read as default instead of throwing at the
        /// cast.
        /// </summary>
        internal static object _408(object value, ProtoReader reader){
            return value == null ? Read(default(GetChatHyperLinkInfoResponse.Result), reader) : Read((GetChatHyperLinkInfoResponse.Result)value, reader);
        }
        
        /// <summary>
        /// GetMonthCardDailyRewardResponse.Result: a value of an incompatible type raises
        /// InvalidCastException here.
        /// </summary>
        internal static object _515(object value, ProtoReader reader){
            return value == null ? Read(default(GetMonthCardDailyRewardResponse.Result), reader) : Read((GetMonthCardDailyRewardResponse.Result)value, reader);
        }
        
        /// <summary>
        /// GetRedPacketResponse.GetRedPacketResult: the caller unboxes the returned object to get
        /// the typed value.
        /// </summary>
        internal static object _570(object value, ProtoReader reader){
            return value == null ? Read(default(GetRedPacketResponse.GetRedPacketResult), reader) : Read((GetRedPacketResponse.GetRedPacketResult)value, reader);
        }
        
        /// <summary>
        /// GiftBagErrorCode: same pattern of default on null and cast otherwise, with no other
        /// logic.
        /// </summary>
        internal static object _607(object value, ProtoReader reader){
            return value == null ? Read(default(GiftBagErrorCode), reader) : Read((GiftBagErrorCode)value, reader);
        }
        
        /// <summary>
        /// GsCsChangeGuildPush.OperateType: this nested type follows the same null and cast rules.
        /// </summary>
        internal static object _615(object value, ProtoReader reader){
            return value == null ? Read(default(GsCsChangeGuildPush.OperateType), reader) : Read((GsCsChangeGuildPush.OperateType)value, reader);
        }
        
        /// <summary>
        /// GuardianDifficulty: if it is an enum, null gives (GuardianDifficulty)0 to Read.
        /// </summary>
        internal static object _625(object value, ProtoReader reader){
            return value == null ? Read(default(GuardianDifficulty), reader) : Read((GuardianDifficulty)value, reader);
        }
        
        /// <summary>
        /// GuildCampfirePush.GuildCampFireEventType: Read's result is returned as object, whichever
        /// branch ran.
        /// </summary>
        internal static object _629(object value, ProtoReader reader){
            return value == null ? Read(default(GuildCampfirePush.GuildCampFireEventType), reader) : Read((GuildCampfirePush.GuildCampFireEventType)value, reader);
        }
        
        /// <summary>
        /// GuildEventType: the reader's state after return depends only on what Read did with it.
        /// </summary>
        internal static object _634(object value, ProtoReader reader){
            return value == null ? Read(default(GuildEventType), reader) : Read((GuildEventType)value, reader);
        }
        
        /// <summary>
        /// GuildFightStateType: an incompatible boxed value fails at the cast, before reading
        /// starts.
        /// </summary>
        internal static object _638(object value, ProtoReader reader){
            return value == null ? Read(default(GuildFightStateType), reader) : Read((GuildFightStateType)value, reader);
        }
        
        /// <summary>
        /// GuildNoticeEnum: null and default(GuildNoticeEnum) produce the same call.
        /// </summary>
        internal static object _651(object value, ProtoReader reader){
            return value == null ? Read(default(GuildNoticeEnum), reader) : Read((GuildNoticeEnum)value, reader);
        }
        
        /// <summary>
        /// GuildOp: the overload is chosen from the static type GuildOp on both branches.
        /// </summary>
        internal static object _652(object value, ProtoReader reader){
            return value == null ? Read(default(GuildOp), reader) : Read((GuildOp)value, reader);
        }
        
        /// <summary>
        /// GuildPosition: if it is an enum, a boxed (GuildPosition)3 is unboxed to 3 and passed on.
        /// </summary>
        internal static object _653(object value, ProtoReader reader){
            return value == null ? Read(default(GuildPosition), reader) : Read((GuildPosition)value, reader);
        }
        
        /// <summary>
        /// GuildStatus: the null guard prevents the cast from running on a missing value.
        /// </summary>
        internal static object _656(object value, ProtoReader reader){
            return value == null ? Read(default(GuildStatus), reader) : Read((GuildStatus)value, reader);
        }
        
        /// <summary>
        /// GuildTaskStatus: the result is boxed on return; callers unbox it back to
        /// GuildTaskStatus.
        /// </summary>
        internal static object _658(object value, ProtoReader reader){
            return value == null ? Read(default(GuildTaskStatus), reader) : Read((GuildTaskStatus)value, reader);
        }
        
        /// <summary>
        /// GuildTaskType: same rule; InvalidCastException arises only from an incompatible non-null
        /// input.
        /// </summary>
        internal static object _659(object value, ProtoReader reader){
            return value == null ? Read(default(GuildTaskType), reader) : Read((GuildTaskType)value, reader);
        }
        
        /// <summary>
        /// GuildTeamRewardType: the reader passes to Read unchanged on both paths.
        /// </summary>
        internal static object _660(object value, ProtoReader reader){
            return value == null ? Read(default(GuildTeamRewardType), reader) : Read((GuildTeamRewardType)value, reader);
        }
        
        /// <summary>
        /// HuntMatchStateType: if it is an enum, null reads as (HuntMatchStateType)0.
        /// </summary>
        internal static object _667(object value, ProtoReader reader){
            return value == null ? Read(default(HuntMatchStateType), reader) : Read((HuntMatchStateType)value, reader);
        }
        
        /// <summary>
        /// InspireBossType: Read's exceptions propagate, since this helper adds no handling.
        /// </summary>
        internal static object _673(object value, ProtoReader reader){
            return value == null ? Read(default(InspireBossType), reader) : Read((InspireBossType)value, reader);
        }
        
        /// <summary>
        /// ItemQuality: null falls back to the default; a cast value goes to Read otherwise.
        /// </summary>
        internal static object _682(object value, ProtoReader reader){
            return value == null ? Read(default(ItemQuality), reader) : Read((ItemQuality)value, reader);
        }
        
        /// <summary>
        /// ItemState: the method returns Read's output, not the value it was given.
        /// </summary>
        internal static object _683(object value, ProtoReader reader){
            return value == null ? Read(default(ItemState), reader) : Read((ItemState)value, reader);
        }
        
        /// <summary>
        /// JoinCombatType: an incompatible boxed type makes the cast throw InvalidCastException.
        /// </summary>
        internal static object _686(object value, ProtoReader reader){
            return value == null ? Read(default(JoinCombatType), reader) : Read((JoinCombatType)value, reader);
        }
        
        /// <summary>
        /// LoginChatServerResponse.Result: this nested type uses the same null-to-default handling.
        /// </summary>
        internal static object _725(object value, ProtoReader reader){
            return value == null ? Read(default(LoginChatServerResponse.Result), reader) : Read((LoginChatServerResponse.Result)value, reader);
        }
        
        /// <summary>
        /// LoginGsResponse.Result: the conditional picks only the argument; one Read overload
        /// serves both paths.
        /// </summary>
        internal static object _728(object value, ProtoReader reader){
            return value == null ? Read(default(LoginGsResponse.Result), reader) : Read((LoginGsResponse.Result)value, reader);
        }
        
        /// <summary>
        /// LoginLsResultPush.Result: null is read as the type's default instead of failing.
        /// </summary>
        internal static object _732(object value, ProtoReader reader){
            return value == null ? Read(default(LoginLsResultPush.Result), reader) : Read((LoginLsResultPush.Result)value, reader);
        }
        
        /// <summary>
        /// LoginPlatformType: if it is an enum, null becomes (LoginPlatformType)0 before the call.
        /// </summary>
        internal static object _733(object value, ProtoReader reader){
            return value == null ? Read(default(LoginPlatformType), reader) : Read((LoginPlatformType)value, reader);
        }
        
        /// <summary>
        /// MailType: the reader is not checked or advanced here.
        /// </summary>
        internal static object _746(object value, ProtoReader reader){
            return value == null ? Read(default(MailType), reader) : Read((MailType)value, reader);
        }
        
        /// <summary>
        /// MarryScope: the result is converted to object and must be unboxed by the caller.
        /// </summary>
        internal static object _758(object value, ProtoReader reader){
            return value == null ? Read(default(MarryScope), reader) : Read((MarryScope)value, reader);
        }
        
        /// <summary>
        /// MarryState: the same pattern, with InvalidCastException on an incompatible input.
        /// </summary>
        internal static object _759(object value, ProtoReader reader){
            return value == null ? Read(default(MarryState), reader) : Read((MarryState)value, reader);
        }
        
        /// <summary>
        /// MaterialType: null and default(MaterialType) lead to identical Read calls.
        /// </summary>
        internal static object _763(object value, ProtoReader reader){
            return value == null ? Read(default(MaterialType), reader) : Read((MaterialType)value, reader);
        }
        
        /// <summary>
        /// MergeGuildResult: the null check precedes the cast so that null never reaches it.
        /// </summary>
        internal static object _771(object value, ProtoReader reader){
            return value == null ? Read(default(MergeGuildResult), reader) : Read((MergeGuildResult)value, reader);
        }
        
        /// <summary>
        /// MonsterState: if it is an enum, a boxed (MonsterState)1 reaches Read as 1.
        /// </summary>
        internal static object _775(object value, ProtoReader reader){
            return value == null ? Read(default(MonsterState), reader) : Read((MonsterState)value, reader);
        }
        
        /// <summary>
        /// MoveType: no shared state is read or written; only the arguments matter.
        /// </summary>
        internal static object _779(object value, ProtoReader reader){
            return value == null ? Read(default(MoveType), reader) : Read((MoveType)value, reader);
        }
        
        /// <summary>
        /// MsgIdEnum: both paths call the MsgIdEnum overload of Read with the same reader.
        /// </summary>
        internal static object _780(object value, ProtoReader reader){
            return value == null ? Read(default(MsgIdEnum), reader) : Read((MsgIdEnum)value, reader);
        }
        
        /// <summary>
        /// NoticeType: null falls back to the default; otherwise the value is cast and read.
        /// </summary>
        internal static object _789(object value, ProtoReader reader){
            return value == null ? Read(default(NoticeType), reader) : Read((NoticeType)value, reader);
        }
        
        /// <summary>
        /// OpenCityRuinsTreasureBoxResponse.Result: this nested type is handled like the others.
        /// </summary>
        internal static object _806(object value, ProtoReader reader){
            return value == null ? Read(default(OpenCityRuinsTreasureBoxResponse.Result), reader) : Read((OpenCityRuinsTreasureBoxResponse.Result)value, reader);
        }
        
        /// <summary>
        /// OpenGuildFightBoxResponse.Result: InvalidCastException is raised for an incompatible
        /// boxed value.
        /// </summary>
        internal static object _813(object value, ProtoReader reader){
            return value == null ? Read(default(OpenGuildFightBoxResponse.Result), reader) : Read((OpenGuildFightBoxResponse.Result)value, reader);
        }
        
        /// <summary>
        /// OperateMailResultType: Read's result is returned as object.
        /// </summary>
        internal static object _824(object value, ProtoReader reader){
            return value == null ? Read(default(OperateMailResultType), reader) : Read((OperateMailResultType)value, reader);
        }
        
        /// <summary>
        /// OtherResponseOrderPush.OtherResponseOrderResult: null is read as default rather than
        /// failing at the cast.
        /// </summary>
        internal static object _837(object value, ProtoReader reader){
            return value == null ? Read(default(OtherResponseOrderPush.OtherResponseOrderResult), reader) : Read((OtherResponseOrderPush.OtherResponseOrderResult)value, reader);
        }
        
        /// <summary>
        /// PassiveSkillType: if it is an enum, null gives (PassiveSkillType)0 to Read.
        /// </summary>
        internal static object _844(object value, ProtoReader reader){
            return value == null ? Read(default(PassiveSkillType), reader) : Read((PassiveSkillType)value, reader);
        }
        
        /// <summary>
        /// PetFeatureConditionType: the reader is forwarded unchanged on both branches.
        /// </summary>
        internal static object _847(object value, ProtoReader reader){
            return value == null ? Read(default(PetFeatureConditionType), reader) : Read((PetFeatureConditionType)value, reader);
        }
        
        /// <summary>
        /// PetListType: the same Read overload runs whether or not value was null.
        /// </summary>
        internal static object _853(object value, ProtoReader reader){
            return value == null ? Read(default(PetListType), reader) : Read((PetListType)value, reader);
        }
        
        /// <summary>
        /// PetProtectionStatus: Read's exceptions reach the caller uncaught.
        /// </summary>
        internal static object _854(object value, ProtoReader reader){
            return value == null ? Read(default(PetProtectionStatus), reader) : Read((PetProtectionStatus)value, reader);
        }
        
        /// <summary>
        /// PetQuality: the returned object holds Read's result and must be unboxed by the caller.
        /// </summary>
        internal static object _855(object value, ProtoReader reader){
            return value == null ? Read(default(PetQuality), reader) : Read((PetQuality)value, reader);
        }
        
        /// <summary>
        /// PetSaveOption: an incompatible input throws InvalidCastException at the cast.
        /// </summary>
        internal static object _856(object value, ProtoReader reader){
            return value == null ? Read(default(PetSaveOption), reader) : Read((PetSaveOption)value, reader);
        }
        
        /// <summary>
        /// PetSavePlace: null and the default value are treated the same.
        /// </summary>
        internal static object _857(object value, ProtoReader reader){
            return value == null ? Read(default(PetSavePlace), reader) : Read((PetSavePlace)value, reader);
        }
        
        /// <summary>
        /// PetSaveRESULT keeps its spelling as written; the cast must target exactly this type.
        /// </summary>
        internal static object _858(object value, ProtoReader reader){
            return value == null ? Read(default(PetSaveRESULT), reader) : Read((PetSaveRESULT)value, reader);
        }
        
        /// <summary>
        /// PetSkillType: if it is an enum, a boxed (PetSkillType)2 is unboxed to 2 for Read.
        /// </summary>
        internal static object _859(object value, ProtoReader reader){
            return value == null ? Read(default(PetSkillType), reader) : Read((PetSkillType)value, reader);
        }
        
        /// <summary>
        /// PlayerState: the null guard keeps the cast from running on a missing value.
        /// </summary>
        internal static object _876(object value, ProtoReader reader){
            return value == null ? Read(default(PlayerState), reader) : Read((PlayerState)value, reader);
        }
        
        /// <summary>
        /// ProfessionId: same default-on-null, cast-otherwise pattern with no extra logic.
        /// </summary>
        internal static object _882(object value, ProtoReader reader){
            return value == null ? Read(default(ProfessionId), reader) : Read((ProfessionId)value, reader);
        }
        
        /// <summary>
        /// PropertyType: both branches resolve to the PropertyType overload of Read.
        /// </summary>
        internal static object _883(object value, ProtoReader reader){
            return value == null ? Read(default(PropertyType), reader) : Read((PropertyType)value, reader);
        }
        
        /// <summary>
        /// QuicklyBuyType: the reader position after return is whatever Read leaves.
        /// </summary>
        internal static object _895(object value, ProtoReader reader){
            return value == null ? Read(default(QuicklyBuyType), reader) : Read((QuicklyBuyType)value, reader);
        }
        
        /// <summary>
        /// RankType: if it is an enum, null reads as (RankType)0.
        /// </summary>
        internal static object _909(object value, ProtoReader reader){
            return value == null ? Read(default(RankType), reader) : Read((RankType)value, reader);
        }
        
        /// <summary>
        /// RareMonsterType: an incompatible boxed value throws InvalidCastException before reading.
        /// </summary>
        internal static object _913(object value, ProtoReader reader){
            return value == null ? Read(default(RareMonsterType), reader) : Read((RareMonsterType)value, reader);
        }
        
        /// <summary>
        /// RechargeActivityType: Read's result is converted to object on return.
        /// </summary>
        internal static object _927(object value, ProtoReader reader){
            return value == null ? Read(default(RechargeActivityType), reader) : Read((RechargeActivityType)value, reader);
        }
        
        /// <summary>
        /// RefinedPropertyQuality: null is replaced by the default rather than causing a failure.
        /// </summary>
        internal static object _932(object value, ProtoReader reader){
            return value == null ? Read(default(RefinedPropertyQuality), reader) : Read((RefinedPropertyQuality)value, reader);
        }
        
        /// <summary>
        /// RenameGuildResponse.Result: this nested type shares the same handling.
        /// </summary>
        internal static object _952(object value, ProtoReader reader){
            return value == null ? Read(default(RenameGuildResponse.Result), reader) : Read((RenameGuildResponse.Result)value, reader);
        }
        
        /// <summary>
        /// RenameResult: the method returns Read's output, not its input.
        /// </summary>
        internal static object _954(object value, ProtoReader reader){
            return value == null ? Read(default(RenameResult), reader) : Read((RenameResult)value, reader);
        }
        
        /// <summary>
        /// ReplyToCompareNotesResponse.Result: InvalidCastException arises only for an incompatible
        /// non-null value.
        /// </summary>
        internal static object _960(object value, ProtoReader reader){
            return value == null ? Read(default(ReplyToCompareNotesResponse.Result), reader) : Read((ReplyToCompareNotesResponse.Result)value, reader);
        }
        
        /// <summary>
        /// ReplyToTeamApplicationResponse.Result: one Read overload covers both the defaulted and
        /// the cast argument.
        /// </summary>
        internal static object _964(object value, ProtoReader reader){
            return value == null ? Read(default(ReplyToTeamApplicationResponse.Result), reader) : Read((ReplyToTeamApplicationResponse.Result)value, reader);
        }
        
        /// <summary>
        /// ReplyToTeamInvitationResponse.Result: null falls back to the type's default.
        /// </summary>
        internal static object _968(object value, ProtoReader reader){
            return value == null ? Read(default(ReplyToTeamInvitationResponse.Result), reader) : Read((ReplyToTeamInvitationResponse.Result)value, reader);
        }
        
        /// <summary>
        /// RespondMergeGuildResult: if it is an enum, null becomes (RespondMergeGuildResult)0.
        /// </summary>
        internal static object _976(object value, ProtoReader reader){
            return value == null ? Read(default(RespondMergeGuildResult), reader) : Read((RespondMergeGuildResult)value, reader);
        }
        
        /// <summary>
        /// RespondToGuildResult: the reader is passed through without checks.
        /// </summary>
        internal static object _979(object value, ProtoReader reader){
            return value == null ? Read(default(RespondToGuildResult), reader) : Read((RespondToGuildResult)value, reader);
        }
        
        /// <summary>
        /// ResponseChallengeActivityType: exceptions from Read propagate unchanged.
        /// </summary>
        internal static object _983(object value, ProtoReader reader){
            return value == null ? Read(default(ResponseChallengeActivityType), reader) : Read((ResponseChallengeActivityType)value, reader);
        }
        
        /// <summary>
        /// ResumeCombatResultType: the boxed result must be unboxed by the caller.
        /// </summary>
        internal static object _989(object value, ProtoReader reader){
            return value == null ? Read(default(ResumeCombatResultType), reader) : Read((ResumeCombatResultType)value, reader);
        }
        
        /// <summary>
        /// ScienceType: an incompatible input throws InvalidCastException at the cast.
        /// </summary>
        internal static object _999(object value, ProtoReader reader){
            return value == null ? Read(default(ScienceType), reader) : Read((ScienceType)value, reader);
        }
        
        /// <summary>
        /// SendBigExpressionResponse.SendBigExpressionResult: null reads as the default value.
        /// </summary>
        internal static object _1016(object value, ProtoReader reader){
            return value == null ? Read(default(SendBigExpressionResponse.SendBigExpressionResult), reader) : Read((SendBigExpressionResponse.SendBigExpressionResult)value, reader);
        }
        
        /// <summary>
        /// SendChatResponse.Result: the same Read overload serves both branches.
        /// </summary>
        internal static object _1019(object value, ProtoReader reader){
            return value == null ? Read(default(SendChatResponse.Result), reader) : Read((SendChatResponse.Result)value, reader);
        }
        
        /// <summary>
        /// SendFlowerResult: if it is an enum, a boxed (SendFlowerResult)1 reaches Read as 1.
        /// </summary>
        internal static object _1023(object value, ProtoReader reader){
            return value == null ? Read(default(SendFlowerResult), reader) : Read((SendFlowerResult)value, reader);
        }
        
        /// <summary>
        /// SendTeamApplicationResponse.Result: the null guard must stay ahead of the cast.
        /// </summary>
        internal static object _1028(object value, ProtoReader reader){
            return value == null ? Read(default(SendTeamApplicationResponse.Result), reader) : Read((SendTeamApplicationResponse.Result)value, reader);
        }
        
        /// <summary>
        /// SendTeamInvitationResponse.Result: the result of Read is returned as object.
        /// </summary>
        internal static object _1032(object value, ProtoReader reader){
            return value == null ? Read(default(SendTeamInvitationResponse.Result), reader) : Read((SendTeamInvitationResponse.Result)value, reader);
        }
        
        /// <summary>
        /// SendWeddingGiftResponse.SendWeddingGiftResult: this nested type follows the same rules.
        /// </summary>
        internal static object _1036(object value, ProtoReader reader){
            return value == null ? Read(default(SendWeddingGiftResponse.SendWeddingGiftResult), reader) : Read((SendWeddingGiftResponse.SendWeddingGiftResult)value, reader);
        }
        
        /// <summary>
        /// ShareStateType: null and default(ShareStateType) give the same call.
        /// </summary>
        internal static object _1037(object value, ProtoReader reader){
            return value == null ? Read(default(ShareStateType), reader) : Read((ShareStateType)value, reader);
        }
        
        /// <summary>
        /// SignetColor: if it is an enum, null gives (SignetColor)0 to Read.
        /// </summary>
        internal static object _1039(object value, ProtoReader reader){
            return value == null ? Read(default(SignetColor), reader) : Read((SignetColor)value, reader);
        }
        
        /// <summary>
        /// SignetType: an incompatible boxed value fails with InvalidCastException.
        /// </summary>
        internal static object _1043(object value, ProtoReader reader){
            return value == null ? Read(default(SignetType), reader) : Read((SignetType)value, reader);
        }
        
        /// <summary>
        /// SignInStatus: the reader is forwarded unchanged.
        /// </summary>
        internal static object _1047(object value, ProtoReader reader){
            return value == null ? Read(default(SignInStatus), reader) : Read((SignInStatus)value, reader);
        }
        
        /// <summary>
        /// SkillEmitPriorityType: Read's result is returned, not the incoming value.
        /// </summary>
        internal static object _1051(object value, ProtoReader reader){
            return value == null ? Read(default(SkillEmitPriorityType), reader) : Read((SkillEmitPriorityType)value, reader);
        }
        
        /// <summary>
        /// SkillJudgeType: null falls back to the default before reading.
        /// </summary>
        internal static object _1054(object value, ProtoReader reader){
            return value == null ? Read(default(SkillJudgeType), reader) : Read((SkillJudgeType)value, reader);
        }
        
        /// <summary>
        /// SkillType: both paths call the SkillType overload of Read.
        /// </summary>
        internal static object _1056(object value, ProtoReader reader){
            return value == null ? Read(default(SkillType), reader) : Read((SkillType)value, reader);
        }
        
        /// <summary>
        /// SpendType: if it is an enum, a boxed (SpendType)2 is unboxed to 2.
        /// </summary>
        internal static object _1059(object value, ProtoReader reader){
            return value == null ? Read(default(SpendType), reader) : Read((SpendType)value, reader);
        }
        
        /// <summary>
        /// SweepActivityCombatResponse.SweepActivityCombatResult: the same null and cast handling
        /// applies.
        /// </summary>
        internal static object _1086(object value, ProtoReader reader){
            return value == null ? Read(default(SweepActivityCombatResponse.SweepActivityCombatResult), reader) : Read((SweepActivityCombatResponse.SweepActivityCombatResult)value, reader);
        }
        
        /// <summary>
        /// SweepChapterLevelResponse.SweepResultType: Read's exceptions propagate uncaught.
        /// </summary>
        internal static object _1089(object value, ProtoReader reader){
            return value == null ? Read(default(SweepChapterLevelResponse.SweepResultType), reader) : Read((SweepChapterLevelResponse.SweepResultType)value, reader);
        }
        
        /// <summary>
        /// TakeDownTradeItemResponse.Result: an incompatible input throws InvalidCastException.
        /// </summary>
        internal static object _1104(object value, ProtoReader reader){
            return value == null ? Read(default(TakeDownTradeItemResponse.Result), reader) : Read((TakeDownTradeItemResponse.Result)value, reader);
        }
        
        /// <summary>
        /// TalentType: null reads as the default value rather than failing.
        /// </summary>
        internal static object _1105(object value, ProtoReader reader){
            return value == null ? Read(default(TalentType), reader) : Read((TalentType)value, reader);
        }
        
        /// <summary>
        /// TargetType: the result is converted to object for the caller to unbox.
        /// </summary>
        internal static object _1106(object value, ProtoReader reader){
            return value == null ? Read(default(TargetType), reader) : Read((TargetType)value, reader);
        }
        
        /// <summary>
        /// TaskType: if it is an enum, null becomes (TaskType)0.
        /// </summary>
        internal static object _1108(object value, ProtoReader reader){
            return value == null ? Read(default(TaskType), reader) : Read((TaskType)value, reader);
        }
        
        /// <summary>
        /// TeamGuardianOperationType: the reader passes straight to Read.
        /// </summary>
        internal static object _1112(object value, ProtoReader reader){
            return value == null ? Read(default(TeamGuardianOperationType), reader) : Read((TeamGuardianOperationType)value, reader);
        }
        
        /// <summary>
        /// TeamGuardianStateType: one Read overload serves both the null and the non-null path.
        /// </summary>
        internal static object _1114(object value, ProtoReader reader){
            return value == null ? Read(default(TeamGuardianStateType), reader) : Read((TeamGuardianStateType)value, reader);
        }
        
        /// <summary>
        /// TeamLeaderOperateType: the null guard prevents a failing cast on null.
        /// </summary>
        internal static object _1115(object value, ProtoReader reader){
            return value == null ? Read(default(TeamLeaderOperateType), reader) : Read((TeamLeaderOperateType)value, reader);
        }
        
        /// <summary>
        /// TeamMatchConditionType: an incompatible boxed value raises InvalidCastException.
        /// </summary>
        internal static object _1117(object value, ProtoReader reader){
            return value == null ? Read(default(TeamMatchConditionType), reader) : Read((TeamMatchConditionType)value, reader);
        }
        
        /// <summary>
        /// TeamMatchResultType: Read's output is returned as object.
        /// </summary>
        internal static object _1119(object value, ProtoReader reader){
            return value == null ? Read(default(TeamMatchResultType), reader) : Read((TeamMatchResultType)value, reader);
        }
        
        /// <summary>
        /// TimeLimitActivityType: if it is an enum, a boxed (TimeLimitActivityType)1 reaches Read
        /// as 1.
        /// </summary>
        internal static object _1129(object value, ProtoReader reader){
            return value == null ? Read(default(TimeLimitActivityType), reader) : Read((TimeLimitActivityType)value, reader);
        }
        
        /// <summary>
        /// TitleType: null and the default value are equivalent inputs.
        /// </summary>
        internal static object _1132(object value, ProtoReader reader){
            return value == null ? Read(default(TitleType), reader) : Read((TitleType)value, reader);
        }
        
        /// <summary>
        /// TradeItemSortPropertyType: the reader position after return is set by Read.
        /// </summary>
        internal static object _1135(object value, ProtoReader reader){
            return value == null ? Read(default(TradeItemSortPropertyType), reader) : Read((TradeItemSortPropertyType)value, reader);
        }
        
        /// <summary>
        /// TradeItemSortType: the same pattern applies, with no other logic.
        /// </summary>
        internal static object _1136(object value, ProtoReader reader){
            return value == null ? Read(default(TradeItemSortType), reader) : Read((TradeItemSortType)value, reader);
        }
        
        /// <summary>
        /// TradeItemStatus: null falls back to default(TradeItemStatus).
        /// </summary>
        internal static object _1137(object value, ProtoReader reader){
            return value == null ? Read(default(TradeItemStatus), reader) : Read((TradeItemStatus)value, reader);
        }
        
        /// <summary>
        /// TradeItemType: both branches call the TradeItemType overload of Read.
        /// </summary>
        internal static object _1138(object value, ProtoReader reader){
            return value == null ? Read(default(TradeItemType), reader) : Read((TradeItemType)value, reader);
        }
        
        /// <summary>
        /// TreasureMapEventType: if it is an enum, null reads as (TreasureMapEventType)0.
        /// </summary>
        internal static object _1144(object value, ProtoReader reader){
            return value == null ? Read(default(TreasureMapEventType), reader) : Read((TreasureMapEventType)value, reader);
        }
        
        /// <summary>
        /// UseCombatItemResponse.Result: this nested type gets the same handling.
        /// </summary>
        internal static object _1161(object value, ProtoReader reader){
            return value == null ? Read(default(UseCombatItemResponse.Result), reader) : Read((UseCombatItemResponse.Result)value, reader);
        }
        
        /// <summary>
        /// VirtualGiftType: an incompatible input throws InvalidCastException at the cast.
        /// </summary>
        internal static object _1176(object value, ProtoReader reader){
            return value == null ? Read(default(VirtualGiftType), reader) : Read((VirtualGiftType)value, reader);
        }
        
        /// <summary>
        /// VirtualNoMatchResonType keeps its spelling as written; the cast must target exactly this
        /// type.
        /// </summary>
        internal static object _1177(object value, ProtoReader reader){
            return value == null ? Read(default(VirtualNoMatchResonType), reader) : Read((VirtualNoMatchResonType)value, reader);
        }
        
        /// <summary>
        /// WatchCombatType: Read's result is returned as object.
        /// </summary>
        internal static object _1180(object value, ProtoReader reader){
            return value == null ? Read(default(WatchCombatType), reader) : Read((WatchCombatType)value, reader);
        }
        
        /// <summary>
        /// WeddingProcess: null is replaced by the default before reading.
        /// </summary>
        internal static object _1186(object value, ProtoReader reader){
            return value == null ? Read(default(WeddingProcess), reader) : Read((WeddingProcess)value, reader);
        }
        
        /// <summary>
        /// WildMonsterType: if it is an enum, a boxed (WildMonsterType)2 is unboxed to 2 and read
        /// with the same reader.
        /// </summary>
        internal static object _1187(object value, ProtoReader reader){
            return value == null ? Read(default(WildMonsterType), reader) : Read((WildMonsterType)value, reader);
        }
    }
}
