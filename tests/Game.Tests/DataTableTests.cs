/*
 * Checks the text form of data table records. A record written with TextWrite and read back with
 * TextRead keeps its fields, and a record read from a line writes that same line.
 * DataTableManager.GetData finds records by id in the table files and returns null for unknown
 * ids. PairIdKey's equality operators are tested with null on either side.
 */
using Xunit;

namespace Game.Tests
{
	public class DataTableTests
	{
		/// <summary>
		/// Writes, then reads into a fresh T, so a field written in a different order from the one
		/// it is read in shows up as a wrong value.
		/// </summary>
		static T RoundTrip<T>(BinaryData written) where T : BinaryData, new()
		{
			TextWriter tw = new TextWriter();
			written.TextWrite(tw);
			T read = new T();
			read.TextRead(new TextReader(tw.ToString()));
			return read;
		}

		/// <summary>A record read from line writes line again: every field, in the order it reads them.</summary>
		static void AssertWritesWhatItReads<T>(string line) where T : BinaryData, new()
		{
			T record = new T();
			record.TextRead(new TextReader(line));
			TextWriter tw = new TextWriter();
			record.TextWrite(tw);
			Assert.Equal(line, tw.ToString());
		}

		[Fact]
		public void RecordsReadBackWhatTheyWrote()
		{
			CrewAccessoryData crew = RoundTrip<CrewAccessoryData>(new CrewAccessoryData(3, 40, (CREW_ACCESSORY_POS)2, 5, -1));
			Assert.Equal(new PairIdKey(3, 40), crew.key);
			Assert.Equal((3, 40, 2, 5, -1), (crew.crew_type, crew.skill_id, (int)crew.pos, crew.number, crew.priority));

			HelpExplainTex help = RoundTrip<HelpExplainTex>(new HelpExplainTex(9, new[] { "a", "b" }));
			Assert.Equal(9, help.key.id);
			Assert.Equal(new[] { "a", "b" }, help.names);
			// An empty name list must survive the round trip as empty.
			Assert.Empty(RoundTrip<HelpExplainTex>(new HelpExplainTex(1, new string[0])).names);

			AssertWritesWhatItReads<AttackData>("1100 1201 0 0 1300 0 0");
			AssertWritesWhatItReads<AttackFlyData>("501 arrow 510 3");
			AssertWritesWhatItReads<AttackHitData>("600 700");
			AssertWritesWhatItReads<StatusChangeData>("700 1 540 9");
			AssertWritesWhatItReads<StageEffectData>("800 2 550 560 801");
			AssertWritesWhatItReads<ClUnitTypeData>("1 3");
		}

		[Fact]
		public void IconTagDataSkipsItsLeadingWord()
		{
			IconTagData tag = new IconTagData();
			// The first word is read past, and the two numbers form the key's id_1 and id_2.
			tag.TextRead(new TextReader("skipped 4 12 tag_new"));
			Assert.Equal((4, 12, "tag_new"), (tag.key.id_1, tag.key.id_2, tag.icon_name));
		}

		[Fact]
		public void GetDataFindsRecordsByIdInTheirTableFiles()
		{
			Assert.Equal(new[] { "explain_map_01", "explain_map_02" }, DataTableManager.GetData<HelpExplainTex>(1).names);
			// Id 2 exists with no names while id 3 is absent, so an empty record and a missing one
			// are told apart.
			Assert.Empty(DataTableManager.GetData<HelpExplainTex>(2).names);
			Assert.Equal(new[] { "explain_guild" }, DataTableManager.GetData<HelpExplainTex>(7).names);
			AttackData attack = DataTableManager.GetData<AttackData>(10);
			Assert.Equal(new[] { 100, 101, 0 }, attack.fly);
			Assert.Equal(new[] { 200, 0, 0 }, attack.hit);

			Assert.Null(DataTableManager.GetData<HelpExplainTex>(3));
			// A negative id finds nothing and gives null.
			Assert.Null(DataTableManager.GetData<ClUnitTypeData>(-5));
		}

		[Fact]
		public void PairIdKeyEqualityAndOperatorsHandleNull()
		{
			PairIdKey a = new PairIdKey(1, 2), same = new PairIdKey(1, 2), swapped = new PairIdKey(2, 1), none = null;
			Assert.True(a == same);
			Assert.False(a != same);
			Assert.True(a != swapped);
			Assert.False(a.Equals(swapped));
			// Comparing with null on either side gives false for == and true for !=, without
			// throwing.
			Assert.False(a == none);
			Assert.False(none == a);
			Assert.True(a != none);
			Assert.True(none != a);
			Assert.True(none == null);
			Assert.False(a.Equals((object)null));
			Assert.Equal(a.GetHashCode(), same.GetHashCode());
		}
	}
}
