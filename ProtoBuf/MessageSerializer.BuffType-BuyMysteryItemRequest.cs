/*
 * Serializers for one group of protobuf messages and enums, hand-written against protobuf-net's
 * ProtoWriter and ProtoReader. Each message has a matching Write/Read pair. Write checks that the
 * object is exactly the declared type, emits each field as a header plus a varint int32, and then
 * re-emits any unknown fields kept from an earlier read. Read loops over field headers, creates
 * the message object on the first field it sees, and stores unrecognised fields as extension data.
 * Enum overloads translate between wire integers and named members, and any value without a
 * mapping is rejected through ThrowEnumException.
 */
namespace ProtoBuf {
  public sealed partial class MessageSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Decodes a BuffType from an int32 that the caller has already positioned the reader on; no
    /// field header is read here. The parameter a is never read and only lets overload resolution
    /// pick this method by type. The mapping is explicit per value, so a gap in the numbering is
    /// rejected rather than turned into an unnamed enum value.
    /// </summary>
    private static global::ProtoBuf.BuffType Read(global::ProtoBuf.BuffType a, global::ProtoBuf.ProtoReader b) {
      // The default assignment satisfies C# definite-assignment rules, because the default branch
      // does not set result.
      global::ProtoBuf.BuffType result = default(global::ProtoBuf.BuffType);
      // Reads the varint payload as a signed 32-bit integer; negative wire values reach the
      // default branch like any other unmapped number.
      int value = b.ReadInt32();
      switch (value) {
        default:
          // Any value with no case below goes to ThrowEnumException, including 30, 31, 100, the
          // range 107 to 110, anything above 133 and any negative number.
          b.ThrowEnumException(typeof(global::ProtoBuf.BuffType), value);
          break;
        // Zero is a legal BuffType on the wire. The two result enums later in this class do not
        // accept zero.
        case 0:
          result = global::ProtoBuf.BuffType.None;
          break;
        case 1:
          result = global::ProtoBuf.BuffType.DoubleExpr;
          break;
        case 2:
          result = global::ProtoBuf.BuffType.DoubleCoin;
          break;
        case 3:
          result = global::ProtoBuf.BuffType.DoubleDust;
          break;
        case 4:
          result = global::ProtoBuf.BuffType.BuySuccessSale;
          break;
        case 5:
          result = global::ProtoBuf.BuffType.DungeonCutExchange;
          break;
        case 6:
          result = global::ProtoBuf.BuffType.AcademyCutExchange;
          break;
        case 7:
          result = global::ProtoBuf.BuffType.IncreaseDeposit;
          break;
        case 8:
          result = global::ProtoBuf.BuffType.IncreaseLoan;
          break;
        case 9:
          result = global::ProtoBuf.BuffType.EconomyCutDeposit;
          break;
        case 10:
          result = global::ProtoBuf.BuffType.EconomyCutDebt;
          break;
        case 11:
          result = global::ProtoBuf.BuffType.EconomyCutLoan;
          break;
        case 12:
          result = global::ProtoBuf.BuffType.TransferTax;
          break;
        case 13:
          result = global::ProtoBuf.BuffType.IncreaseBulletInside;
          break;
        case 14:
          result = global::ProtoBuf.BuffType.IncreaseBulletOutside;
          break;
        case 15:
          result = global::ProtoBuf.BuffType.IncreaseBulletFrenzy;
          break;
        case 16:
          result = global::ProtoBuf.BuffType.IncreaseApExped;
          break;
        case 17:
          result = global::ProtoBuf.BuffType.IncreaseApOperation;
          break;
        case 18:
          result = global::ProtoBuf.BuffType.IncreaseApOperationShop;
          break;
        case 19:
          result = global::ProtoBuf.BuffType.IncreaseCoinKillEnemy;
          break;
        case 20:
          result = global::ProtoBuf.BuffType.IncreaseCoinBeKilled;
          break;
        case 21:
          result = global::ProtoBuf.BuffType.IncreaseCoinExped;
          break;
        case 22:
          result = global::ProtoBuf.BuffType.IncreaseCoinOperation;
          break;
        case 23:
          result = global::ProtoBuf.BuffType.IncreaseExpKillEnemy;
          break;
        case 24:
          result = global::ProtoBuf.BuffType.IncreaseExpAreaReward;
          break;
        case 25:
          result = global::ProtoBuf.BuffType.IncreaseExpPass;
          break;
        case 26:
          result = global::ProtoBuf.BuffType.IncreaseExpMedicine;
          break;
        case 27:
          result = global::ProtoBuf.BuffType.IncreaseExpTree1;
          break;
        case 28:
          result = global::ProtoBuf.BuffType.IncreaseExpTree2;
          break;
        case 29:
          result = global::ProtoBuf.BuffType.IncreaseExpTree3;
          break;
        // The numbering jumps from 29 to 32, so wire values 30 and 31 land in the default branch.
        case 32:
          result = global::ProtoBuf.BuffType.CutFriendshipOverTime1;
          break;
        case 33:
          result = global::ProtoBuf.BuffType.CutFriendshipOverTime2;
          break;
        case 34:
          result = global::ProtoBuf.BuffType.CutFriendshipOverTime3;
          break;
        case 35:
          result = global::ProtoBuf.BuffType.CutFriendshipKillEnemy;
          break;
        case 36:
          result = global::ProtoBuf.BuffType.CutFriendshipBeKilled1;
          break;
        case 37:
          result = global::ProtoBuf.BuffType.CutFriendshipBeKilled2;
          break;
        case 38:
          result = global::ProtoBuf.BuffType.IncreaseDmgReceived;
          break;
        case 39:
          result = global::ProtoBuf.BuffType.IncreaseDmgReceived2;
          break;
        case 40:
          result = global::ProtoBuf.BuffType.IncreaseDef;
          break;
        case 41:
          result = global::ProtoBuf.BuffType.IncreaseAtk;
          break;
        case 42:
          result = global::ProtoBuf.BuffType.IncreaseExplore;
          break;
        case 43:
          result = global::ProtoBuf.BuffType.CoefFriendship8;
          break;
        case 44:
          result = global::ProtoBuf.BuffType.CoefFriendship9;
          break;
        case 45:
          result = global::ProtoBuf.BuffType.GrandSecretary;
          break;
        case 46:
          result = global::ProtoBuf.BuffType.ResidentLogin;
          break;
        case 47:
          result = global::ProtoBuf.BuffType.EnemyLogin;
          break;
        case 48:
          result = global::ProtoBuf.BuffType.RarityCoef;
          break;
        case 49:
          result = global::ProtoBuf.BuffType.RarityCoef2;
          break;
        case 50:
          result = global::ProtoBuf.BuffType.Fatigue;
          break;
        case 51:
          result = global::ProtoBuf.BuffType.OpContributionCoef;
          break;
        case 52:
          result = global::ProtoBuf.BuffType.IncreaseMaterial;
          break;
        case 53:
          result = global::ProtoBuf.BuffType.ExpCoefPerGain;
          break;
        case 54:
          result = global::ProtoBuf.BuffType.ByPass1;
          break;
        case 55:
          result = global::ProtoBuf.BuffType.MerchIncome;
          break;
        case 56:
          result = global::ProtoBuf.BuffType.MerchExchange;
          break;
        case 57:
          result = global::ProtoBuf.BuffType.MerchMonopoly;
          break;
        case 58:
          result = global::ProtoBuf.BuffType.MerchLoanInterest;
          break;
        case 59:
          result = global::ProtoBuf.BuffType.MerchDuty;
          break;
        case 60:
          result = global::ProtoBuf.BuffType.MerchApCost;
          break;
        case 61:
          result = global::ProtoBuf.BuffType.CoefUnlockEnhance;
          break;
        case 62:
          result = global::ProtoBuf.BuffType.BpPoint;
          break;
        case 63:
          result = global::ProtoBuf.BuffType.BpRoom;
          break;
        case 64:
          result = global::ProtoBuf.BuffType.BpFactory;
          break;
        case 65:
          result = global::ProtoBuf.BuffType.BpDormitory;
          break;
        case 66:
          result = global::ProtoBuf.BuffType.BpTaxOffice;
          break;
        case 67:
          result = global::ProtoBuf.BuffType.BpFarmland;
          break;
        case 68:
          result = global::ProtoBuf.BuffType.BpQuarry;
          break;
        case 69:
          result = global::ProtoBuf.BuffType.BpBarrier;
          break;
        case 70:
          result = global::ProtoBuf.BuffType.BpDrone;
          break;
        case 71:
          result = global::ProtoBuf.BuffType.IncreaseCoinGain;
          break;
        case 72:
          result = global::ProtoBuf.BuffType.BpEtchAtk;
          break;
        case 73:
          result = global::ProtoBuf.BuffType.BpEtchDef;
          break;
        case 74:
          result = global::ProtoBuf.BuffType.BpEtchHeal;
          break;
        case 75:
          result = global::ProtoBuf.BuffType.BpEtchCoin;
          break;
        case 76:
          result = global::ProtoBuf.BuffType.BpEtchSupplies;
          break;
        case 77:
          result = global::ProtoBuf.BuffType.BpFishing;
          break;
        case 78:
          result = global::ProtoBuf.BuffType.BpSign;
          break;
        case 79:
          result = global::ProtoBuf.BuffType.BpRestaurant;
          break;
        case 80:
          result = global::ProtoBuf.BuffType.BpTradingPost;
          break;
        case 81:
          result = global::ProtoBuf.BuffType.BpTradingBoard;
          break;
        case 82:
          result = global::ProtoBuf.BuffType.BpHawker;
          break;
        case 83:
          result = global::ProtoBuf.BuffType.BpShuttle;
          break;
        case 84:
          result = global::ProtoBuf.BuffType.BpRampart;
          break;
        case 85:
          result = global::ProtoBuf.BuffType.BpMedicine;
          break;
        case 86:
          result = global::ProtoBuf.BuffType.BpSafeguard;
          break;
        case 87:
          result = global::ProtoBuf.BuffType.BpWayStation;
          break;
        case 88:
          result = global::ProtoBuf.BuffType.BpPowerSupply;
          break;
        case 89:
          result = global::ProtoBuf.BuffType.BpCasino;
          break;
        case 90:
          result = global::ProtoBuf.BuffType.BpBlacksmith;
          break;
        case 91:
          result = global::ProtoBuf.BuffType.BpMechanic;
          break;
        case 92:
          result = global::ProtoBuf.BuffType.BpBaths;
          break;
        case 93:
          result = global::ProtoBuf.BuffType.BpCafe;
          break;
        case 94:
          result = global::ProtoBuf.BuffType.BpGym;
          break;
        case 95:
          result = global::ProtoBuf.BuffType.BpShootClub;
          break;
        case 96:
          result = global::ProtoBuf.BuffType.BpTrain;
          break;
        case 97:
          result = global::ProtoBuf.BuffType.BpMintLicenseHarvest;
          break;
        case 98:
          result = global::ProtoBuf.BuffType.BpMintLicenseMining;
          break;
        case 99:
          result = global::ProtoBuf.BuffType.BpMintLicensePurify;
          break;
        // Wire value 100 has no case and is rejected.
        case 101:
          result = global::ProtoBuf.BuffType.BpNonCommercialCold;
          break;
        case 102:
          result = global::ProtoBuf.BuffType.BpNonCommercialPower;
          break;
        case 103:
          result = global::ProtoBuf.BuffType.BpFarmlandEffi;
          break;
        case 104:
          result = global::ProtoBuf.BuffType.BpPuregeniumEssentia;
          break;
        case 105:
          result = global::ProtoBuf.BuffType.BpPowerPlantPurifed;
          break;
        case 106:
          result = global::ProtoBuf.BuffType.BpPowerPlantInd;
          break;
        // The numbering resumes at 111 after 106, so 107 through 110 are all rejected.
        case 111:
          result = global::ProtoBuf.BuffType.BpShopRarityUpgrade;
          break;
        case 112:
          result = global::ProtoBuf.BuffType.BpShopQualityCoef;
          break;
        case 113:
          result = global::ProtoBuf.BuffType.BpShopTypeCoef;
          break;
        case 114:
          result = global::ProtoBuf.BuffType.BpBeatStage;
          break;
        case 115:
          result = global::ProtoBuf.BuffType.BpPermanentClueRate;
          break;
        case 116:
          result = global::ProtoBuf.BuffType.BpClueRate;
          break;
        case 117:
          result = global::ProtoBuf.BuffType.BpLevelUpExpCut;
          break;
        case 118:
          result = global::ProtoBuf.BuffType.BpMapLocked;
          break;
        case 119:
          result = global::ProtoBuf.BuffType.BpProductionTimeCut;
          break;
        case 120:
          result = global::ProtoBuf.BuffType.BpPopularityCopy;
          break;
        case 121:
          result = global::ProtoBuf.BuffType.BpProtectPrecious;
          break;
        case 122:
          result = global::ProtoBuf.BuffType.BpPackagePrice;
          break;
        case 123:
          result = global::ProtoBuf.BuffType.BpPackageAp;
          break;
        case 124:
          result = global::ProtoBuf.BuffType.BpPackageFriendShip;
          break;
        case 125:
          result = global::ProtoBuf.BuffType.BpPackageLoot;
          break;
        case 126:
          result = global::ProtoBuf.BuffType.BpNoticeListenerRoom;
          break;
        case 127:
          result = global::ProtoBuf.BuffType.BpNoticeListenerResource;
          break;
        case 128:
          result = global::ProtoBuf.BuffType.BpTradeAmount;
          break;
        case 129:
          result = global::ProtoBuf.BuffType.BpInteractionCount;
          break;
        case 130:
          result = global::ProtoBuf.BuffType.BpWorkSpeed;
          break;
        case 131:
          result = global::ProtoBuf.BuffType.BpProtectBuilding;
          break;
        case 132:
          result = global::ProtoBuf.BuffType.BpExpBottle;
          break;
        case 133:
          result = global::ProtoBuf.BuffType.BpCharacter;
          break;
      }
      // This is reached only for mapped values, and result then holds the member for the wire
      // number.
      return result;
    }
    /// <summary>
    /// Serialises a message with one int32 field, number 1. For new_level = 5 the output is the tag
    /// byte 0x08, which is field 1 shifted left three bits with wire type 0, followed by 0x05.
    /// </summary>
    private static void Write(BuildEnoughToLevelUpDto a, global::ProtoBuf.ProtoWriter b) {
      // The exact-type comparison rejects subclasses as well as mismatched types. A derived object
      // cannot be written through this overload and triggers ThrowUnexpectedSubtype.
      if (((object) a).GetType() != typeof(BuildEnoughToLevelUpDto)) ThrowUnexpectedSubtype(typeof(BuildEnoughToLevelUpDto), ((object) a).GetType());
      int i1 = a.new_level;
      // The header is written even when new_level is 0, so a zero value still costs two bytes
      // (0x08 0x00). A negative value takes ten bytes of varint.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(i1, b);
      // Writes back any unknown fields that Read stored in the object's extension data, so fields
      // this code does not model survive a read/write round trip. They are appended after the
      // known fields.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Fills a (when non-null) or a new instance from the reader. The loop ends when
    /// ReadFieldHeader returns zero or less, which is the end of the message.
    /// </summary>
    private static BuildEnoughToLevelUpDto Read(BuildEnoughToLevelUpDto a, global::ProtoBuf.ProtoReader b) {
      int fieldNumber;
      // Field order on the wire does not matter; each header is dispatched as it arrives.
      while ((fieldNumber = b.ReadFieldHeader()) > 0) switch (fieldNumber) {
        case 1:
          // The object is created lazily on the first field, so a caller-supplied instance is
          // updated in place instead of being replaced.
          if (a == null) {
            a = new BuildEnoughToLevelUpDto();
            // NoteObject registers the new instance with the reader as soon as it exists, before
            // any of its fields are filled in.
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          // If field 1 appears more than once, each read overwrites the last, so the final
          // occurrence wins.
          a.new_level = b.ReadInt32();
          continue;
        // Unrecognised field numbers still force creation of the object, because the extension
        // data has to be stored on it.
        default:
          if (a == null) {
            a = new BuildEnoughToLevelUpDto();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          // Copies the current unknown field into the object's extension buffer, which the
          // matching Write emits again later.
          b.AppendExtensionData(a);
          continue;
      }
      // An empty payload never enters the loop. This block then returns a fresh instance with
      // default field values, so the method never returns null.
      if (a == null) {
        a = new BuildEnoughToLevelUpDto();
        global::ProtoBuf.ProtoReader.NoteObject(a, b);
      }
      return a;
    }
    /// <summary>
    /// Writes credit_id as field 1 and count as field 2, both unconditionally. For credit_id = 3
    /// and count = 2 the bytes are 08 03 10 02, where 0x10 is the tag for field 2.
    /// </summary>
    private static void Write(BuyCreditItemRequest a, global::ProtoBuf.ProtoWriter b) {
      if (((object) a).GetType() != typeof(BuyCreditItemRequest)) ThrowUnexpectedSubtype(typeof(BuyCreditItemRequest), ((object) a).GetType());
      int i1 = a.credit_id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(i1, b);
      int i2 = a.count;
      // Field 2's header is (2 << 3) | 0 = 0x10. Writing fields in ascending number order matches
      // the order Read handles them in, though Read accepts either order.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(i2, b);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Same read pattern as the other messages: lazy creation, last value wins per field, and
    /// unknown numbers go to extension data. A message carrying only field 2 leaves credit_id at
    /// its default of 0.
    /// </summary>
    private static BuyCreditItemRequest Read(BuyCreditItemRequest a, global::ProtoBuf.ProtoReader b) {
      int fieldNumber;
      while ((fieldNumber = b.ReadFieldHeader()) > 0) switch (fieldNumber) {
        case 1:
          if (a == null) {
            a = new BuyCreditItemRequest();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          a.credit_id = b.ReadInt32();
          continue;
        case 2:
          if (a == null) {
            a = new BuyCreditItemRequest();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          a.count = b.ReadInt32();
          continue;
        default:
          if (a == null) {
            a = new BuyCreditItemRequest();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          b.AppendExtensionData(a);
          continue;
      }
      if (a == null) {
        a = new BuyCreditItemRequest();
        global::ProtoBuf.ProtoReader.NoteObject(a, b);
      }
      return a;
    }
    /// <summary>
    /// Serialises the single int32 score as field 1, always present even when zero.
    /// </summary>
    private static void Write(BuyCreditItemResponse a, global::ProtoBuf.ProtoWriter b) {
      if (((object) a).GetType() != typeof(BuyCreditItemResponse)) ThrowUnexpectedSubtype(typeof(BuyCreditItemResponse), ((object) a).GetType());
      int i1 = a.score;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(i1, b);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads score from field 1. An empty payload yields a new instance whose score is the type
    /// default.
    /// </summary>
    private static BuyCreditItemResponse Read(BuyCreditItemResponse a, global::ProtoBuf.ProtoReader b) {
      int fieldNumber;
      while ((fieldNumber = b.ReadFieldHeader()) > 0) switch (fieldNumber) {
        case 1:
          if (a == null) {
            a = new BuyCreditItemResponse();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          a.score = b.ReadInt32();
          continue;
        default:
          if (a == null) {
            a = new BuyCreditItemResponse();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          b.AppendExtensionData(a);
          continue;
      }
      if (a == null) {
        a = new BuyCreditItemResponse();
        global::ProtoBuf.ProtoReader.NoteObject(a, b);
      }
      return a;
    }
    /// <summary>
    /// Writes fashion_price_id unconditionally, but fashion_id only when it is non-zero.
    /// </summary>
    private static void Write(BuyFashionItemRequest a, global::ProtoBuf.ProtoWriter b) {
      if (((object) a).GetType() != typeof(BuyFashionItemRequest)) ThrowUnexpectedSubtype(typeof(BuyFashionItemRequest), ((object) a).GetType());
      int i1 = a.fashion_price_id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(i1, b);
      int i2 = a.fashion_id;
      // When fashion_id is 0, field 2 is left out entirely. Reading the bytes back still gives 0
      // because a new instance starts at the default, but a caller-supplied instance passed to
      // Read keeps whatever fashion_id it already held.
      if (i2 != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(i2, b);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads fields 1 and 2 in any order. A missing field 2 leaves fashion_id untouched, which is 0
    /// on a freshly created instance.
    /// </summary>
    private static BuyFashionItemRequest Read(BuyFashionItemRequest a, global::ProtoBuf.ProtoReader b) {
      int fieldNumber;
      while ((fieldNumber = b.ReadFieldHeader()) > 0) switch (fieldNumber) {
        case 1:
          if (a == null) {
            a = new BuyFashionItemRequest();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          a.fashion_price_id = b.ReadInt32();
          continue;
        case 2:
          if (a == null) {
            a = new BuyFashionItemRequest();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          a.fashion_id = b.ReadInt32();
          continue;
        default:
          if (a == null) {
            a = new BuyFashionItemRequest();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          b.AppendExtensionData(a);
          continue;
      }
      if (a == null) {
        a = new BuyFashionItemRequest();
        global::ProtoBuf.ProtoReader.NoteObject(a, b);
      }
      return a;
    }
    /// <summary>
    /// Writes result as field 1 using the same member-to-integer switch as the standalone
    /// BuyFashionResult writer, with the header already emitted here.
    /// </summary>
    private static void Write(BuyFashionItemResponse a, global::ProtoBuf.ProtoWriter b) {
      if (((object) a).GetType() != typeof(BuyFashionItemResponse)) ThrowUnexpectedSubtype(typeof(BuyFashionItemResponse), ((object) a).GetType());
      BuyFashionResult i1 = a.result;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      // Only the five named members are accepted. A value cast from an arbitrary integer reaches
      // the default branch.
      switch (i1) {
        case BuyFashionResult.FashionBuySucceed:
          global::ProtoBuf.ProtoWriter.WriteInt32((int) BuyFashionResult.FashionBuySucceed, b);
          break;
        case BuyFashionResult.FashionBuyFailNonResource:
          global::ProtoBuf.ProtoWriter.WriteInt32((int) BuyFashionResult.FashionBuyFailNonResource, b);
          break;
        case BuyFashionResult.FashionBuyFailMaxNum:
          global::ProtoBuf.ProtoWriter.WriteInt32((int) BuyFashionResult.FashionBuyFailMaxNum, b);
          break;
        case BuyFashionResult.FashionBuyFailUnlockCondition:
          global::ProtoBuf.ProtoWriter.WriteInt32((int) BuyFashionResult.FashionBuyFailUnlockCondition, b);
          break;
        case BuyFashionResult.FashionBuyFailAnonymous:
          global::ProtoBuf.ProtoWriter.WriteInt32((int) BuyFashionResult.FashionBuyFailAnonymous, b);
          break;
        // An unnamed enum value is reported through ThrowEnumException after the field header has
        // already gone to the writer.
        default:
          global::ProtoBuf.ProtoWriter.ThrowEnumException(b, (object) i1);
          break;
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Field 1 is decoded through the BuyFashionResult overload, which accepts only wire values 1
    /// to 5.
    /// </summary>
    private static BuyFashionItemResponse Read(BuyFashionItemResponse a, global::ProtoBuf.ProtoReader b) {
      int fieldNumber;
      while ((fieldNumber = b.ReadFieldHeader()) > 0) switch (fieldNumber) {
        case 1:
          if (a == null) {
            a = new BuyFashionItemResponse();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          // The current a.result is passed only to select the enum overload by its static type;
          // that overload ignores it and returns a value decoded from the stream.
          a.result = Read(a.result, b);
          continue;
        default:
          if (a == null) {
            a = new BuyFashionItemResponse();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          b.AppendExtensionData(a);
          continue;
      }
      if (a == null) {
        a = new BuyFashionItemResponse();
        global::ProtoBuf.ProtoReader.NoteObject(a, b);
      }
      return a;
    }
    /// <summary>
    /// Writes a BuyFashionResult on its own, wrapping it in field 1 so that the bare enum forms a
    /// message with one field.
    /// </summary>
    private static void Write(BuyFashionResult a, global::ProtoBuf.ProtoWriter b) {
      // The header comes first, so an invalid value fails after the header has already been
      // written.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      switch (a) {
        case BuyFashionResult.FashionBuySucceed:
          global::ProtoBuf.ProtoWriter.WriteInt32((int) BuyFashionResult.FashionBuySucceed, b);
          break;
        case BuyFashionResult.FashionBuyFailNonResource:
          global::ProtoBuf.ProtoWriter.WriteInt32((int) BuyFashionResult.FashionBuyFailNonResource, b);
          break;
        case BuyFashionResult.FashionBuyFailMaxNum:
          global::ProtoBuf.ProtoWriter.WriteInt32((int) BuyFashionResult.FashionBuyFailMaxNum, b);
          break;
        case BuyFashionResult.FashionBuyFailUnlockCondition:
          global::ProtoBuf.ProtoWriter.WriteInt32((int) BuyFashionResult.FashionBuyFailUnlockCondition, b);
          break;
        case BuyFashionResult.FashionBuyFailAnonymous:
          global::ProtoBuf.ProtoWriter.WriteInt32((int) BuyFashionResult.FashionBuyFailAnonymous, b);
          break;
        default:
          global::ProtoBuf.ProtoWriter.ThrowEnumException(b, (object) a);
          break;
      }
    }
    /// <summary>
    /// Maps wire integers 1 to 5 onto the five results. The a parameter is unused, just as in the
    /// BuffType reader.
    /// </summary>
    private static BuyFashionResult Read(BuyFashionResult a, global::ProtoBuf.ProtoReader b) {
      BuyFashionResult result = default(BuyFashionResult);
      int value = b.ReadInt32();
      switch (value) {
        default:
          // Zero, negatives and anything above 5 all end up here. A response whose field 1 holds 0
          // therefore fails to decode.
          b.ThrowEnumException(typeof(BuyFashionResult), value);
          break;
        case 1:
          result = BuyFashionResult.FashionBuySucceed;
          break;
        case 2:
          result = BuyFashionResult.FashionBuyFailNonResource;
          break;
        case 3:
          result = BuyFashionResult.FashionBuyFailMaxNum;
          break;
        case 4:
          result = BuyFashionResult.FashionBuyFailUnlockCondition;
          break;
        case 5:
          result = BuyFashionResult.FashionBuyFailAnonymous;
          break;
      }
      return result;
    }
    /// <summary>
    /// Writes cfg_id as field 1 and count as field 2, both always present. For cfg_id = 7 and count
    /// = 1 the output is 08 07 10 01.
    /// </summary>
    private static void Write(BuyFromMarketRequest a, global::ProtoBuf.ProtoWriter b) {
      if (((object) a).GetType() != typeof(BuyFromMarketRequest)) ThrowUnexpectedSubtype(typeof(BuyFromMarketRequest), ((object) a).GetType());
      int i1 = a.cfg_id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(i1, b);
      int i2 = a.count;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(i2, b);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads cfg_id and count with the shared lazy-creation pattern. Duplicates keep the last value
    /// and unknown fields go to extension data.
    /// </summary>
    private static BuyFromMarketRequest Read(BuyFromMarketRequest a, global::ProtoBuf.ProtoReader b) {
      int fieldNumber;
      while ((fieldNumber = b.ReadFieldHeader()) > 0) switch (fieldNumber) {
        case 1:
          if (a == null) {
            a = new BuyFromMarketRequest();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          a.cfg_id = b.ReadInt32();
          continue;
        case 2:
          if (a == null) {
            a = new BuyFromMarketRequest();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          a.count = b.ReadInt32();
          continue;
        default:
          if (a == null) {
            a = new BuyFromMarketRequest();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          b.AppendExtensionData(a);
          continue;
      }
      if (a == null) {
        a = new BuyFromMarketRequest();
        global::ProtoBuf.ProtoReader.NoteObject(a, b);
      }
      return a;
    }
    /// <summary>
    /// Writes result as field 1 and accepts only the two named members of BuyFromMarketResult.
    /// </summary>
    private static void Write(BuyFromMarketResponse a, global::ProtoBuf.ProtoWriter b) {
      if (((object) a).GetType() != typeof(BuyFromMarketResponse)) ThrowUnexpectedSubtype(typeof(BuyFromMarketResponse), ((object) a).GetType());
      BuyFromMarketResult i1 = a.result;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      switch (i1) {
        case BuyFromMarketResult.BuyFromMarketSucceed:
          global::ProtoBuf.ProtoWriter.WriteInt32((int) BuyFromMarketResult.BuyFromMarketSucceed, b);
          break;
        case BuyFromMarketResult.BuyFromMarketFailNonResource:
          global::ProtoBuf.ProtoWriter.WriteInt32((int) BuyFromMarketResult.BuyFromMarketFailNonResource, b);
          break;
        default:
          // Any other value, such as an out-of-range cast, is rejected after the field header has
          // been written.
          global::ProtoBuf.ProtoWriter.ThrowEnumException(b, (object) i1);
          break;
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Delegates field 1 to the BuyFromMarketResult reader, so wire values other than 1 and 2 make
    /// the whole read fail.
    /// </summary>
    private static BuyFromMarketResponse Read(BuyFromMarketResponse a, global::ProtoBuf.ProtoReader b) {
      int fieldNumber;
      while ((fieldNumber = b.ReadFieldHeader()) > 0) switch (fieldNumber) {
        case 1:
          if (a == null) {
            a = new BuyFromMarketResponse();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          // As with the fashion response, the existing value only steers overload resolution and
          // is not read.
          a.result = Read(a.result, b);
          continue;
        default:
          if (a == null) {
            a = new BuyFromMarketResponse();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          b.AppendExtensionData(a);
          continue;
      }
      if (a == null) {
        a = new BuyFromMarketResponse();
        global::ProtoBuf.ProtoReader.NoteObject(a, b);
      }
      return a;
    }
    /// <summary>
    /// Standalone writer for BuyFromMarketResult, wrapped in field 1 like the other enum writer.
    /// </summary>
    private static void Write(BuyFromMarketResult a, global::ProtoBuf.ProtoWriter b) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      switch (a) {
        case BuyFromMarketResult.BuyFromMarketSucceed:
          global::ProtoBuf.ProtoWriter.WriteInt32((int) BuyFromMarketResult.BuyFromMarketSucceed, b);
          break;
        case BuyFromMarketResult.BuyFromMarketFailNonResource:
          global::ProtoBuf.ProtoWriter.WriteInt32((int) BuyFromMarketResult.BuyFromMarketFailNonResource, b);
          break;
        default:
          global::ProtoBuf.ProtoWriter.ThrowEnumException(b, (object) a);
          break;
      }
    }
    /// <summary>
    /// Accepts exactly two wire values: 1 maps to success and 2 to failure for lack of resources.
    /// </summary>
    private static BuyFromMarketResult Read(BuyFromMarketResult a, global::ProtoBuf.ProtoReader b) {
      BuyFromMarketResult result = default(BuyFromMarketResult);
      int value = b.ReadInt32();
      switch (value) {
        default:
          // Zero and every value above 2 or below 1 are reported here.
          b.ThrowEnumException(typeof(BuyFromMarketResult), value);
          break;
        case 1:
          result = BuyFromMarketResult.BuyFromMarketSucceed;
          break;
        case 2:
          result = BuyFromMarketResult.BuyFromMarketFailNonResource;
          break;
      }
      return result;
    }
    /// <summary>
    /// Writes shop_item_id and shop_item_num as fields 1 and 2, both unconditionally.
    /// </summary>
    private static void Write(BuyGuildShopItemRequest a, global::ProtoBuf.ProtoWriter b) {
      if (((object) a).GetType() != typeof(BuyGuildShopItemRequest)) ThrowUnexpectedSubtype(typeof(BuyGuildShopItemRequest), ((object) a).GetType());
      int i1 = a.shop_item_id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(i1, b);
      int i2 = a.shop_item_num;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(i2, b);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Fills shop_item_id and shop_item_num. A payload with neither yields an instance with both at
    /// their defaults.
    /// </summary>
    private static BuyGuildShopItemRequest Read(BuyGuildShopItemRequest a, global::ProtoBuf.ProtoReader b) {
      int fieldNumber;
      while ((fieldNumber = b.ReadFieldHeader()) > 0) switch (fieldNumber) {
        case 1:
          if (a == null) {
            a = new BuyGuildShopItemRequest();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          a.shop_item_id = b.ReadInt32();
          continue;
        case 2:
          if (a == null) {
            a = new BuyGuildShopItemRequest();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          a.shop_item_num = b.ReadInt32();
          continue;
        default:
          if (a == null) {
            a = new BuyGuildShopItemRequest();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          b.AppendExtensionData(a);
          continue;
      }
      if (a == null) {
        a = new BuyGuildShopItemRequest();
        global::ProtoBuf.ProtoReader.NoteObject(a, b);
      }
      return a;
    }
    /// <summary>
    /// This message has no known fields, so the output consists only of whatever extension data the
    /// object carries. For an object built in code without a prior read that can be zero bytes.
    /// </summary>
    private static void Write(BuyGuildShopItemResponse a, global::ProtoBuf.ProtoWriter b) {
      if (((object) a).GetType() != typeof(BuyGuildShopItemResponse)) ThrowUnexpectedSubtype(typeof(BuyGuildShopItemResponse), ((object) a).GetType());
      // Still performs the exact-type check first, so even an empty message rejects subclasses.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Every field on the wire is unknown to this type, so all of them are stored as extension
    /// data.
    /// </summary>
    private static BuyGuildShopItemResponse Read(BuyGuildShopItemResponse a, global::ProtoBuf.ProtoReader b) {
      int fieldNumber;
      while ((fieldNumber = b.ReadFieldHeader()) > 0) switch (fieldNumber) {
        // The switch has only a default branch. Any header creates the object, if needed, and
        // buffers the field.
        default:
          if (a == null) {
            a = new BuyGuildShopItemResponse();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          b.AppendExtensionData(a);
          continue;
      }
      // An empty payload still produces a non-null instance.
      if (a == null) {
        a = new BuyGuildShopItemResponse();
        global::ProtoBuf.ProtoReader.NoteObject(a, b);
      }
      return a;
    }
    /// <summary>
    /// Writes config_id as field 1 on every call, including when it is 0, and then appends any
    /// stored unknown fields.
    /// </summary>
    private static void Write(BuyMysteryItemRequest a, global::ProtoBuf.ProtoWriter b) {
      if (((object) a).GetType() != typeof(BuyMysteryItemRequest)) ThrowUnexpectedSubtype(typeof(BuyMysteryItemRequest), ((object) a).GetType());
      int i1 = a.config_id;
      // For config_id = 12 the bytes are 08 0C.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(i1, b);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
  }
}
