/*
 * Checks server requests end to end against a local TestServer. Each test sets canned JSON answers
 * per path, sends a request through ConnectBase and steps the engine until the callback reports.
 * The cases cover nested objects and arrays filled from the answer; failures from an unanswered
 * path, from non-JSON text and from a field of the wrong type; and an aborted request whose
 * callback must never run.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class ApiClientTests
	{
		/// <summary>
		/// Records the callback's flag and response, then steps the engine until the flag is set,
		/// and fails with "no answer" if RunUntil reports that it never was.
		/// </summary>
		static (bool success, ServerWebResponse response) Send(ServerWebRequestFunctions request)
		{
			bool? success = null;
			ServerWebResponse response = null;
			new ConnectBase().Request(request, (ok, rsp) => { success = ok; response = rsp; }, false);
			Assert.True(Engine.RunUntil(() => success.HasValue), "no answer");
			return (success.Value, response);
		}

		[Fact]
		public void RequestRoundTripFillsNestedObjectsAndArrays()
		{
			using (TestServer s = new TestServer())
			{
				// 9000000000 is above int's largest value of 2147483647, so the assertion below
				// checks that the id survives as a long.
				s.Answer("game/GetRegulationPvPLog", "{'logs_attack':[{'attack_log_id':9000000000,'name':'Ann','is_succeed':1,'atk_party':[{'ship_id':7,'pos_x':1.5}]}],'logs_defence':[]}");
				var (ok, response) = Send(GameGetRegulationPvPLogRequest.Create());
				Assert.True(ok);
				SvPvPBattleAttackLog log = Assert.Single(((GameGetRegulationPvPLogResponse)response).logs_attack);
				Assert.Equal(9000000000L, log.attack_log_id);
				Assert.Equal("Ann", log.name);
				Assert.Equal(7, log.atk_party[0].ship_id);
				Assert.Equal(1.5f, log.atk_party[0].pos_x);
				Assert.Empty(((GameGetRegulationPvPLogResponse)response).logs_defence);
			}
		}

		[Fact]
		public void MissingPathBadJsonAndBadFieldEndInFailure()
		{
			using (TestServer s = new TestServer())
			{
				s.Answer("game/OpenArea", "<html>not json</html>");
				s.Answer("game/GetLoginDrama", "{'action':'not a number'}");
				// No answer is set for this path, so this is the missing-path case.
				Assert.False(Send(GameGetRegulationPvPLogRequest.Create()).success);
				Assert.False(Send(GameOpenAreaRequest.Create(1)).success);
				Assert.False(Send(GameGetLoginDramaRequest.Create(1)).success);
				// The program goes on: a later request is still sent and answered.
				s.Answer("game/OpenArea", "{}");
				Assert.True(Send(GameOpenAreaRequest.Create(1)).success);
			}
		}

		[Fact]
		public void AbortDropsTheAnswer()
		{
			using (TestServer s = new TestServer())
			{
				s.Answer("game/OpenArea", "{}");
				bool called = false;
				ConnectBase connector = new ConnectBase();
				connector.Request(GameOpenAreaRequest.Create(1), (ok, rsp) => called = true);
				Assert.True(connector.IsConnecting);
				connector.Abort();
				// Steps frames for half a second with a condition that never holds, giving a
				// dropped answer time to arrive.
				Engine.RunUntil(() => false, 0.5);
				Assert.False(called);
				Assert.False(connector.IsConnecting);
			}
		}
	}
}
