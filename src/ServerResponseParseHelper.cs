/*
 * Copies the values of a JSON-shaped tree (string-keyed Dictionary<string, object> nodes,
 * List<object> arrays and scalar leaves) into the public instance fields of a response object,
 * matching each field to a key of the same name. Each typed ParseClass_ entry point hands its
 * arguments straight to Parse, whose enumerator runs Fill on its first step. Fill walks the
 * object's fields and asks ToType to turn each matching value into the field's type. ToType calls
 * back into Fill for nested objects and into itself for elements, so the recursion follows the
 * depth of the tree. Nothing is kept between calls: all state lives in the arguments and in the
 * object being filled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

/// <summary>
/// Fills a response from the answer's JSON: one ParseClass_ method per response class, each handing
/// on to Parse, which sets the object's public fields by name, recursing into objects and arrays.
/// </summary>
public static class ServerResponseParseHelper
{
	/// <summary>
	/// Parse is an iterator method, so calling it only builds the enumerator; Fill does not run
	/// until the first MoveNext. A null dictionary or obj therefore raises its exception at that
	/// step, not at the call. A caller that never steps the enumerator, or never starts it as a
	/// coroutine, gets an object with no fields set. All the work happens inside that one step
	/// rather than being spread over several frames.
	/// </summary>
	public static IEnumerator Parse(Dictionary<string, object> dictionary, object obj)
	{
		// Fields are assigned one at a time as Fill goes. If a conversion throws partway through,
		// the exception leaves MoveNext and obj stays partly filled: fields handled before the
		// failing one already hold their new values, and the rest keep their old ones.
		Fill(dictionary, obj);
		// Ends the sequence right after the fill, so the first MoveNext returns false and a
		// coroutine runner finishes in the same step it started.
		yield break;
	}

	/// <summary>
	/// Only public instance fields are written; properties, private fields and static fields are
	/// never touched. Keys in the dictionary that match no field are skipped without error. The
	/// lookup uses the dictionary's own comparer, so with the default comparer the match is case
	/// sensitive: a key "Count" does not fill a field named count.
	/// </summary>
	static void Fill(Dictionary<string, object> dictionary, object obj)
	{
		// Without BindingFlags.DeclaredOnly, GetFields also returns public fields inherited from
		// base classes, so a derived response gets its base fields filled from the same level of
		// the tree. Reflection does not promise any particular field order, and the only place
		// that order shows is when a failure leaves some fields filled and others not.
		foreach (FieldInfo field in obj.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
		{
			object value;
			// A missing key leaves the field untouched. A key that is present with a null value is
			// different: it reaches ToType, which returns the type's default, so a JSON null
			// resets an int field to 0 and a reference field to null.
			if (dictionary.TryGetValue(field.Name, out value))
			{
				// The field's current value is passed in as existing so that a nested object
				// already held by the field is filled in place rather than replaced. For a struct
				// field, GetValue yields a boxed copy; ToType fills that box and returns it, and
				// SetValue stores it back, so struct fields come out updated as well. Arrays,
				// lists and dictionaries ignore existing and are always rebuilt.
				field.SetValue(obj, ToType(value, field.FieldType, field.GetValue(obj)));
			}
		}
	}

	/// <summary>
	/// Picks a conversion by checking the target type in a fixed order: null value, string, enum,
	/// primitive or decimal, array, List&lt;&gt;, Dictionary&lt;,&gt;, and finally any other type,
	/// which is treated as a nested object. The value is expected in the matching shape: a
	/// List&lt;object&gt; for arrays and lists and a Dictionary&lt;string, object&gt; for maps and
	/// nested objects. A value of the wrong shape fails its cast with InvalidCastException.
	/// </summary>
	static object ToType(object value, Type type, object existing)
	{
		// Checked before any cast or conversion, so every branch below can assume a non-null
		// value.
		if (value == null)
		{
			// For a value type, Activator.CreateInstance gives the default value: 0 for numbers,
			// false for bool, the zero member of an enum. For Nullable<T> that instance is null,
			// so an int? field also becomes null.
			return type.IsValueType ? Activator.CreateInstance(type) : null;
		}
		// Any scalar is accepted for a string field: a JSON number or bool is turned into its text
		// instead of being rejected.
		if (type == typeof(string))
		{
			// The invariant culture keeps the text independent of the device's locale: the double
			// 1.5 becomes "1.5" even where the locale writes "1,5", and the bool true becomes
			// "True".
			return Convert.ToString(value, CultureInfo.InvariantCulture);
		}
		// Enums are checked before the primitive branch and handled apart from it, so they can
		// come from either a name or a number.
		if (type.IsEnum)
		{
			// A string goes through Enum.Parse, which accepts a member name or a numeric string
			// such as "2" and throws ArgumentException for an unknown name. Any other value is
			// read as a long and passed to Enum.ToObject; for example 3 gives the member with
			// value 3, and 99 is stored as-is even when no member carries it. A double such as 2.5
			// is rounded by Convert.ToInt64 to the nearest even integer, 2.
			return value is string ? Enum.Parse(type, (string)value) : Enum.ToObject(type, Convert.ToInt64(value));
		}
		// Primitive covers bool, char and the built-in integer and floating-point types; decimal
		// is listed separately because it is not a primitive type.
		if (type.IsPrimitive || type == typeof(decimal))
		{
			// Convert.ChangeType converts between numeric types and parses strings: the string
			// "12" becomes the int 12, and the double 3.7 becomes the int 4 because conversion to
			// an integer rounds to the nearest value rather than truncating. A value out of range,
			// such as 300 for a byte, throws OverflowException, and text that is not a number
			// throws FormatException.
			return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
		}
		// Arrays are checked before the generic branches and before the object fallback, since an
		// array type would otherwise be treated as a nested object.
		if (type.IsArray)
		{
			// The cast requires the element list to be exactly a List<object>, the shape the rest
			// of this code expects for JSON arrays.
			List<object> items = (List<object>)value;
			// The new array always has the answer's length: an empty JSON list gives a zero-length
			// array, never null, and any array already in the field is discarded.
			Array array = Array.CreateInstance(type.GetElementType(), items.Count);
			for (int i = 0; i < items.Count; i++)
			{
				// Each element is converted with no existing value, so every nested element is
				// built fresh. A null element becomes the element type's default, and jagged
				// arrays such as int[][] are handled by recursing on the inner array type.
				array.SetValue(ToType(items[i], type.GetElementType(), null), i);
			}
			return array;
		}
		// Only List<T> itself matches here; other collection types such as IList<T>, or a subclass
		// of List<T>, fall through to the nested-object branch.
		if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
		{
			// A new list is created on every call, so the answer's items replace the field's
			// previous contents instead of being appended to them.
			IList list = (IList)Activator.CreateInstance(type);
			foreach (object item in (List<object>)value)
			{
				// Elements go through the same conversion as array elements, in the same order,
				// with no existing value to reuse.
				list.Add(ToType(item, type.GetGenericArguments()[0], null));
			}
			return list;
		}
		// Only Dictionary<TKey, TValue> itself matches; the JSON object supplying it must be a
		// Dictionary<string, object> with string keys.
		if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Dictionary<,>))
		{
			// kv holds the key type and the value type, in that order.
			Type[] kv = type.GetGenericArguments();
			IDictionary map = (IDictionary)Activator.CreateInstance(type);
			foreach (KeyValuePair<string, object> pair in (Dictionary<string, object>)value)
			{
				// Keys are converted like any other value, so a Dictionary<int, string> field
				// takes the key "5" as the int 5 through the primitive branch, and enum keys are
				// parsed by name. Keys that land on the same converted value, such as "1" and "01"
				// for an int key, are written through the indexer, so the one enumerated later
				// overwrites the earlier one rather than throwing.
				map[ToType(pair.Key, kv[0], null)] = ToType(pair.Value, kv[1], null);
			}
			return map;
		}
		// Every type not matched above is handled as a nested object. An instance already in the
		// field is reused; otherwise one is built with the parameterless constructor, and a type
		// without one makes Activator.CreateInstance throw MissingMethodException.
		object obj = existing ?? Activator.CreateInstance(type);
		// Recursing into Fill applies the same name-matching rules one level down: keys with no
		// matching field are skipped, missing keys leave fields alone, and null values reset
		// fields to their defaults.
		Fill((Dictionary<string, object>)value, obj);
		return obj;
	}

	/// <summary>
	/// Each ParseClass_ method is a plain method, not an iterator: it builds Parse's enumerator at
	/// once and returns it unchanged, while the field filling still waits for that enumerator's
	/// first MoveNext. The typed parameter only narrows what the compiler accepts. At run time Fill
	/// reads obj.GetType(), so a subclass instance passed here is filled using its own full set of
	/// public fields.
	/// </summary>
	public static IEnumerator ParseClass_AtomAtomInviteResponse(Dictionary<string, object> dictionary, AtomAtomInviteResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_AtomAtomRewardResponse(Dictionary<string, object> dictionary, AtomAtomRewardResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_ChatUnfairReportResponse(Dictionary<string, object> dictionary, ChatUnfairReportResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_CommonAccountCooperateResponse(Dictionary<string, object> dictionary, CommonAccountCooperateResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_CommonAccountCooperateSettingResponse(Dictionary<string, object> dictionary, CommonAccountCooperateSettingResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_CommonAccountTransferPasswordRegistResponse(Dictionary<string, object> dictionary, CommonAccountTransferPasswordRegistResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_CommonAccountTransferResponse(Dictionary<string, object> dictionary, CommonAccountTransferResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_CommonGetUrlResponse(Dictionary<string, object> dictionary, CommonGetUrlResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_CroproCroProJoinStateResponse(Dictionary<string, object> dictionary, CroproCroProJoinStateResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_DbgDbgClearUserQuestResponse(Dictionary<string, object> dictionary, DbgDbgClearUserQuestResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_DbgDbgConsumeResourceResponse(Dictionary<string, object> dictionary, DbgDbgConsumeResourceResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_DbgDbgFriendResponse(Dictionary<string, object> dictionary, DbgDbgFriendResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_DbgDbgGetRtsChainFormationResponse(Dictionary<string, object> dictionary, DbgDbgGetRtsChainFormationResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_DbgDbgGetRtsFormationResponse(Dictionary<string, object> dictionary, DbgDbgGetRtsFormationResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_DbgDbgInitAccountResponse(Dictionary<string, object> dictionary, DbgDbgInitAccountResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_DbgDbgRankingCommandResponse(Dictionary<string, object> dictionary, DbgDbgRankingCommandResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_DbgDbgReadyGABattleResponse(Dictionary<string, object> dictionary, DbgDbgReadyGABattleResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_DbgDbgReadyPvPBattleResponse(Dictionary<string, object> dictionary, DbgDbgReadyPvPBattleResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_DbgDbgReadyRegulationPvPBattleResponse(Dictionary<string, object> dictionary, DbgDbgReadyRegulationPvPBattleResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_DbgDbgRegistAccountResponse(Dictionary<string, object> dictionary, DbgDbgRegistAccountResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_DbgDbgUserAdditionShortcutResponse(Dictionary<string, object> dictionary, DbgDbgUserAdditionShortcutResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_DbgDbgUserCrewResponse(Dictionary<string, object> dictionary, DbgDbgUserCrewResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_DbgDbgUserDataResponse(Dictionary<string, object> dictionary, DbgDbgUserDataResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_DbgDbgUserHeroResponse(Dictionary<string, object> dictionary, DbgDbgUserHeroResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_DbgDbgUserIngameTutorialResponse(Dictionary<string, object> dictionary, DbgDbgUserIngameTutorialResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_DbgDbgUserItemResponse(Dictionary<string, object> dictionary, DbgDbgUserItemResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_DbgDbgUserLandmarkResponse(Dictionary<string, object> dictionary, DbgDbgUserLandmarkResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_DbgDbgUserPresentResponse(Dictionary<string, object> dictionary, DbgDbgUserPresentResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_DbgDbgUserQuestResponse(Dictionary<string, object> dictionary, DbgDbgUserQuestResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_DbgDbgUserRankingResponse(Dictionary<string, object> dictionary, DbgDbgUserRankingResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_DbgDbgUserShipResponse(Dictionary<string, object> dictionary, DbgDbgUserShipResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_DbgGetUserItemResponse(Dictionary<string, object> dictionary, DbgGetUserItemResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameAcceptFriendRequestResponse(Dictionary<string, object> dictionary, GameAcceptFriendRequestResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameAcceptUserQuestResponse(Dictionary<string, object> dictionary, GameAcceptUserQuestResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameAgitoResponse(Dictionary<string, object> dictionary, GameAgitoResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameBuildUserShipObjResponse(Dictionary<string, object> dictionary, GameBuildUserShipObjResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameBuildUserShipResponse(Dictionary<string, object> dictionary, GameBuildUserShipResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameCancelUserShipObjResponse(Dictionary<string, object> dictionary, GameCancelUserShipObjResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameCancelUserShipResponse(Dictionary<string, object> dictionary, GameCancelUserShipResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameChangeUserHeroJobResponse(Dictionary<string, object> dictionary, GameChangeUserHeroJobResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameCollectResourcesResponse(Dictionary<string, object> dictionary, GameCollectResourcesResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameCombineResponse(Dictionary<string, object> dictionary, GameCombineResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameConcentToKiyakuResponse(Dictionary<string, object> dictionary, GameConcentToKiyakuResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameConsumeGACostResponse(Dictionary<string, object> dictionary, GameConsumeGACostResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameConsumePvPCostResponse(Dictionary<string, object> dictionary, GameConsumePvPCostResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameDeleteMessageInboxResponse(Dictionary<string, object> dictionary, GameDeleteMessageInboxResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameDeletePresentResponse(Dictionary<string, object> dictionary, GameDeletePresentResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameDenyFriendRequestResponse(Dictionary<string, object> dictionary, GameDenyFriendRequestResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameDojoGetActiveLogResponse(Dictionary<string, object> dictionary, GameDojoGetActiveLogResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameDojoGetDataResponse(Dictionary<string, object> dictionary, GameDojoGetDataResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameDojoSendPresentResponse(Dictionary<string, object> dictionary, GameDojoSendPresentResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameEvolveResponse(Dictionary<string, object> dictionary, GameEvolveResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameExchageDockyardPointResponse(Dictionary<string, object> dictionary, GameExchageDockyardPointResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameFireUserCrewsResponse(Dictionary<string, object> dictionary, GameFireUserCrewsResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameFireUserHerosResponse(Dictionary<string, object> dictionary, GameFireUserHerosResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGachaTutorialResponse(Dictionary<string, object> dictionary, GameGachaTutorialResponse obj) { return Parse(dictionary, obj); }

	/// <summary>
	/// The enumerator never yields a value, so its Current stays null. The parsed result is read
	/// back from the obj passed in, which is the same instance before and after the step.
	/// </summary>
	public static IEnumerator ParseClass_GameGetBaseDataResponse(Dictionary<string, object> dictionary, GameGetBaseDataResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetBattleHelperListResponse(Dictionary<string, object> dictionary, GameGetBattleHelperListResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetDatetimeResponse(Dictionary<string, object> dictionary, GameGetDatetimeResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetDefenseUserShipResponse(Dictionary<string, object> dictionary, GameGetDefenseUserShipResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetDockyardLineupResponse(Dictionary<string, object> dictionary, GameGetDockyardLineupResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetFriendListResponse(Dictionary<string, object> dictionary, GameGetFriendListResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetGALogResponse(Dictionary<string, object> dictionary, GameGetGALogResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetGuildRankingResponse(Dictionary<string, object> dictionary, GameGetGuildRankingResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetHeroLoungeResponse(Dictionary<string, object> dictionary, GameGetHeroLoungeResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetHeroRankingResponse(Dictionary<string, object> dictionary, GameGetHeroRankingResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetLeagueResultResponse(Dictionary<string, object> dictionary, GameGetLeagueResultResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetLeagueTermResponse(Dictionary<string, object> dictionary, GameGetLeagueTermResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetLoginBonusResponse(Dictionary<string, object> dictionary, GameGetLoginBonusResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetLoginBonusSpecialResponse(Dictionary<string, object> dictionary, GameGetLoginBonusSpecialResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetLoginDramaResponse(Dictionary<string, object> dictionary, GameGetLoginDramaResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetPvPLogResponse(Dictionary<string, object> dictionary, GameGetPvPLogResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetPvPOpponentResponse(Dictionary<string, object> dictionary, GameGetPvPOpponentResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetPvPPartyResponse(Dictionary<string, object> dictionary, GameGetPvPPartyResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetPvPRewardInfoResponse(Dictionary<string, object> dictionary, GameGetPvPRewardInfoResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetRaidQuestResponse(Dictionary<string, object> dictionary, GameGetRaidQuestResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetRegulationGALogResponse(Dictionary<string, object> dictionary, GameGetRegulationGALogResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetRegulationPvPLogResponse(Dictionary<string, object> dictionary, GameGetRegulationPvPLogResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetResCodeResponse(Dictionary<string, object> dictionary, GameGetResCodeResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetTagGaugeInfoResponse(Dictionary<string, object> dictionary, GameGetTagGaugeInfoResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetTowerQuestResponse(Dictionary<string, object> dictionary, GameGetTowerQuestResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetUserAchievementResponse(Dictionary<string, object> dictionary, GameGetUserAchievementResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetUserAreaResponse(Dictionary<string, object> dictionary, GameGetUserAreaResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetUserDailyMissionResponse(Dictionary<string, object> dictionary, GameGetUserDailyMissionResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetUserDataOthersResponse(Dictionary<string, object> dictionary, GameGetUserDataOthersResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetUserDecorationPointShopLineupResponse(Dictionary<string, object> dictionary, GameGetUserDecorationPointShopLineupResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetUserExchangeShopLineupResponse(Dictionary<string, object> dictionary, GameGetUserExchangeShopLineupResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetUserGaShopLineupResponse(Dictionary<string, object> dictionary, GameGetUserGaShopLineupResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetUserItemResponse(Dictionary<string, object> dictionary, GameGetUserItemResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetUserOptionsResponse(Dictionary<string, object> dictionary, GameGetUserOptionsResponse obj) { return Parse(dictionary, obj); }

	/// <summary>
	/// Keys the answer leaves out clear nothing: a field keeps its initializer or the value an
	/// earlier answer put there. If one response object is reused for two requests, it keeps the
	/// first answer's values wherever the second answer is silent.
	/// </summary>
	public static IEnumerator ParseClass_GameGetUserPresentResponse(Dictionary<string, object> dictionary, GameGetUserPresentResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetUserPvPRankingResponse(Dictionary<string, object> dictionary, GameGetUserPvPRankingResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetUserQuestResponse(Dictionary<string, object> dictionary, GameGetUserQuestResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetUserRankingResponse(Dictionary<string, object> dictionary, GameGetUserRankingResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetUserScoutLineupResponse(Dictionary<string, object> dictionary, GameGetUserScoutLineupResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetUserShipResponse(Dictionary<string, object> dictionary, GameGetUserShipResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetUserSoldierFormationResponse(Dictionary<string, object> dictionary, GameGetUserSoldierFormationResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetUserSoldierResponse(Dictionary<string, object> dictionary, GameGetUserSoldierResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetUserTowerRankingResponse(Dictionary<string, object> dictionary, GameGetUserTowerRankingResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGetUserTravelEventDataResponse(Dictionary<string, object> dictionary, GameGetUserTravelEventDataResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGuildChainGetRewardInfoResponse(Dictionary<string, object> dictionary, GameGuildChainGetRewardInfoResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGuildCreateResponse(Dictionary<string, object> dictionary, GameGuildCreateResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGuildExecutiveAppointResponse(Dictionary<string, object> dictionary, GameGuildExecutiveAppointResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGuildGainPointByChatResponse(Dictionary<string, object> dictionary, GameGuildGainPointByChatResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGuildGetActiveLogResponse(Dictionary<string, object> dictionary, GameGuildGetActiveLogResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGuildGetCommandShopLineupResponse(Dictionary<string, object> dictionary, GameGuildGetCommandShopLineupResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGuildGetInviteMemberResponse(Dictionary<string, object> dictionary, GameGuildGetInviteMemberResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGuildGetInvitedGuildResponse(Dictionary<string, object> dictionary, GameGuildGetInvitedGuildResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGuildGetJoinRequestResponse(Dictionary<string, object> dictionary, GameGuildGetJoinRequestResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGuildGetMemberResponse(Dictionary<string, object> dictionary, GameGuildGetMemberResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGuildGetPendingMemberResponse(Dictionary<string, object> dictionary, GameGuildGetPendingMemberResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGuildJoinRequestAcceptResponse(Dictionary<string, object> dictionary, GameGuildJoinRequestAcceptResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGuildJoinRequestCancelResponse(Dictionary<string, object> dictionary, GameGuildJoinRequestCancelResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGuildJoinRequestRejectResponse(Dictionary<string, object> dictionary, GameGuildJoinRequestRejectResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGuildJoinRequestResponse(Dictionary<string, object> dictionary, GameGuildJoinRequestResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGuildMemberInviteAcceptResponse(Dictionary<string, object> dictionary, GameGuildMemberInviteAcceptResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGuildMemberInviteCancelResponse(Dictionary<string, object> dictionary, GameGuildMemberInviteCancelResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGuildMemberInviteRejectResponse(Dictionary<string, object> dictionary, GameGuildMemberInviteRejectResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGuildMemberInviteResponse(Dictionary<string, object> dictionary, GameGuildMemberInviteResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGuildMemberReleaseForceResponse(Dictionary<string, object> dictionary, GameGuildMemberReleaseForceResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGuildMemberReleaseResponse(Dictionary<string, object> dictionary, GameGuildMemberReleaseResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGuildSearchResponse(Dictionary<string, object> dictionary, GameGuildSearchResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGuildSendPresentResponse(Dictionary<string, object> dictionary, GameGuildSendPresentResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGuildUpdateDictateCommentResponse(Dictionary<string, object> dictionary, GameGuildUpdateDictateCommentResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGuildUpdateMemberProfileResponse(Dictionary<string, object> dictionary, GameGuildUpdateMemberProfileResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameGuildUpdateProfileResponse(Dictionary<string, object> dictionary, GameGuildUpdateProfileResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameImmediateBuildUserShipObjResponse(Dictionary<string, object> dictionary, GameImmediateBuildUserShipObjResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameImmediateBuildUserShipResponse(Dictionary<string, object> dictionary, GameImmediateBuildUserShipResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameInputUserNameResponse(Dictionary<string, object> dictionary, GameInputUserNameResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameLockFavoriteHeroResponse(Dictionary<string, object> dictionary, GameLockFavoriteHeroResponse obj) { return Parse(dictionary, obj); }

	/// <summary>
	/// As a traced example, take a response class with the public fields int count and string[]
	/// names, and the answer {"count": 2.0, "names": ["a", null], "extra": 1}. count becomes 2
	/// through the primitive branch. names becomes a new two-element array holding "a" and null.
	/// extra is ignored because no field carries that name.
	/// </summary>
	public static IEnumerator ParseClass_GameLoginResponse(Dictionary<string, object> dictionary, GameLoginResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameMoveUserShipObjResponse(Dictionary<string, object> dictionary, GameMoveUserShipObjResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameMoveUserShipResponse(Dictionary<string, object> dictionary, GameMoveUserShipResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameNotifyIngameTutorialResponse(Dictionary<string, object> dictionary, GameNotifyIngameTutorialResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameNotifyShipDisplayResponse(Dictionary<string, object> dictionary, GameNotifyShipDisplayResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameNotifyTutorialPhaseResponse(Dictionary<string, object> dictionary, GameNotifyTutorialPhaseResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameOpenAreaResponse(Dictionary<string, object> dictionary, GameOpenAreaResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameOpenAwakeningQuestResponse(Dictionary<string, object> dictionary, GameOpenAwakeningQuestResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameOpenDramaEncountResponse(Dictionary<string, object> dictionary, GameOpenDramaEncountResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameOpenDramaRentalResponse(Dictionary<string, object> dictionary, GameOpenDramaRentalResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameOpenGALogResponse(Dictionary<string, object> dictionary, GameOpenGALogResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameOpenLockQuestResponse(Dictionary<string, object> dictionary, GameOpenLockQuestResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameOpenMessageInboxResponse(Dictionary<string, object> dictionary, GameOpenMessageInboxResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameOpenPresentResponse(Dictionary<string, object> dictionary, GameOpenPresentResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameOpenPvPLogResponse(Dictionary<string, object> dictionary, GameOpenPvPLogResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameOpenRegulationGALogResponse(Dictionary<string, object> dictionary, GameOpenRegulationGALogResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameOpenRegulationPvPLogResponse(Dictionary<string, object> dictionary, GameOpenRegulationPvPLogResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameOpenSpecialQuestResponse(Dictionary<string, object> dictionary, GameOpenSpecialQuestResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameOpenTreasureBoxResponse(Dictionary<string, object> dictionary, GameOpenTreasureBoxResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameOpenUnitCommunicationResponse(Dictionary<string, object> dictionary, GameOpenUnitCommunicationResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GamePurchaseDecorationPointShopItemResponse(Dictionary<string, object> dictionary, GamePurchaseDecorationPointShopItemResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GamePurchaseDockyardItemResponse(Dictionary<string, object> dictionary, GamePurchaseDockyardItemResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GamePurchaseExchangeShopItemResponse(Dictionary<string, object> dictionary, GamePurchaseExchangeShopItemResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GamePurchaseGaShopItemResponse(Dictionary<string, object> dictionary, GamePurchaseGaShopItemResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GamePurchaseGuildCommandItemResponse(Dictionary<string, object> dictionary, GamePurchaseGuildCommandItemResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GamePurchaseGuildShopCommandResponse(Dictionary<string, object> dictionary, GamePurchaseGuildShopCommandResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GamePurchaseGuildShopItemResponse(Dictionary<string, object> dictionary, GamePurchaseGuildShopItemResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GamePurchasePremiumItemResponse(Dictionary<string, object> dictionary, GamePurchasePremiumItemResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GamePurchaseProductResponse(Dictionary<string, object> dictionary, GamePurchaseProductResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GamePutUserCrewsResponse(Dictionary<string, object> dictionary, GamePutUserCrewsResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GamePutUserHeroResponse(Dictionary<string, object> dictionary, GamePutUserHeroResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GamePutUserHeroesResponse(Dictionary<string, object> dictionary, GamePutUserHeroesResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameReadFriendResponse(Dictionary<string, object> dictionary, GameReadFriendResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameReadyExpeditionBattleResponse(Dictionary<string, object> dictionary, GameReadyExpeditionBattleResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameReadyGABattleDummyResponse(Dictionary<string, object> dictionary, GameReadyGABattleDummyResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameReadyImitationPvPBattleResponse(Dictionary<string, object> dictionary, GameReadyImitationPvPBattleResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameReadyQuestBattleResponse(Dictionary<string, object> dictionary, GameReadyQuestBattleResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameReadyRaidQuestBattleResponse(Dictionary<string, object> dictionary, GameReadyRaidQuestBattleResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameReadyTowerQuestBattleResponse(Dictionary<string, object> dictionary, GameReadyTowerQuestBattleResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameReceiveItemInboxResponse(Dictionary<string, object> dictionary, GameReceiveItemInboxResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameReceivePresentResponse(Dictionary<string, object> dictionary, GameReceivePresentResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameReceiveUserAchievementItemResponse(Dictionary<string, object> dictionary, GameReceiveUserAchievementItemResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameReceiveUserDailyMissionItemResponse(Dictionary<string, object> dictionary, GameReceiveUserDailyMissionItemResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameRegistAccountResponse(Dictionary<string, object> dictionary, GameRegistAccountResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameReleaseFriendResponse(Dictionary<string, object> dictionary, GameReleaseFriendResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameReleaseUserCrewsResponse(Dictionary<string, object> dictionary, GameReleaseUserCrewsResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameRequestFriendResponse(Dictionary<string, object> dictionary, GameRequestFriendResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameResetUserDockyardLineupResponse(Dictionary<string, object> dictionary, GameResetUserDockyardLineupResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameResetUserExpeditionResponse(Dictionary<string, object> dictionary, GameResetUserExpeditionResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameResetUserScoutLineupResponse(Dictionary<string, object> dictionary, GameResetUserScoutLineupResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameResponse(Dictionary<string, object> dictionary, GameResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameScoutUseWantedPosterResponse(Dictionary<string, object> dictionary, GameScoutUseWantedPosterResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameScoutUserCrewResponse(Dictionary<string, object> dictionary, GameScoutUserCrewResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameScoutUserHeroResponse(Dictionary<string, object> dictionary, GameScoutUserHeroResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameScoutUserItemResponse(Dictionary<string, object> dictionary, GameScoutUserItemResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameSearchFriendResponse(Dictionary<string, object> dictionary, GameSearchFriendResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameSellUserCrewsResponse(Dictionary<string, object> dictionary, GameSellUserCrewsResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameSellUserHeroesResponse(Dictionary<string, object> dictionary, GameSellUserHeroesResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameSetConfigResponse(Dictionary<string, object> dictionary, GameSetConfigResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameSetDeckResponse(Dictionary<string, object> dictionary, GameSetDeckResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameSetDefenseFormationResponse(Dictionary<string, object> dictionary, GameSetDefenseFormationResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameSetHeroLoungeResponse(Dictionary<string, object> dictionary, GameSetHeroLoungeResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameSetInfoNeverTodayResponse(Dictionary<string, object> dictionary, GameSetInfoNeverTodayResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameSetLeaderResponse(Dictionary<string, object> dictionary, GameSetLeaderResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameSetUserFormationResponse(Dictionary<string, object> dictionary, GameSetUserFormationResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameSetUserOptionsResponse(Dictionary<string, object> dictionary, GameSetUserOptionsResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameTakeUserHeroResponse(Dictionary<string, object> dictionary, GameTakeUserHeroResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameUpgradeUserCrewResponse(Dictionary<string, object> dictionary, GameUpgradeUserCrewResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameUpgradeUserShipObjResponse(Dictionary<string, object> dictionary, GameUpgradeUserShipObjResponse obj) { return Parse(dictionary, obj); }

	public static IEnumerator ParseClass_GameUpgradeUserShipResponse(Dictionary<string, object> dictionary, GameUpgradeUserShipResponse obj) { return Parse(dictionary, obj); }

	/// <summary>
	/// Conversion failures are not caught anywhere along this path, so each one surfaces from the
	/// enumerator's MoveNext: InvalidCastException for a value of the wrong shape, FormatException
	/// or OverflowException from numeric conversion, ArgumentException from Enum.Parse, and
	/// MissingMethodException for a nested type with no parameterless constructor. When the
	/// enumerator runs as a coroutine, the exception appears at the step that does the fill.
	/// </summary>
	public static IEnumerator ParseClass_GameUseItemResponse(Dictionary<string, object> dictionary, GameUseItemResponse obj) { return Parse(dictionary, obj); }
}
