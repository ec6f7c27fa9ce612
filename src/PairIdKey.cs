/*
 * Two-int key for record tables with value equality. Equals compares both ids, the operators
 * settle null cases by reference before delegating to Equals, and the hash combines both ids.
 */
using System;

public class PairIdKey : IPrimaryKey, IEquatable<PairIdKey>
{
	public int id_1;
	public int id_2;
	
	PairIdKey(){}
	public PairIdKey(int id_1, int id_2)
	{
		this.id_1 = id_1;
		this.id_2 = id_2;
	}
	
	//テーブルを作る際に、比較用として使用する
	public static PairIdKey instance = new PairIdKey();
	
	public bool Equals(PairIdKey other) 
	{
		if(other == null)
		{
			return false;
		}
		return (this.id_1 == other.id_1) && (this.id_2 == other.id_2);
	}
	
	public override bool Equals(System.Object obj) 
	{
		if(obj == null)
		{
			return false;
		}
		
		PairIdKey ob = obj as PairIdKey;
		if(ob == null)
		{
			return false;
		}
		
		return Equals(ob);
	}
	
	public override int GetHashCode() 
	{
		// XOR makes swapped pairs collide: (1,2) and (2,1) both hash to 3, but Equals still tells
		// them apart.
		return this.id_1.GetHashCode() ^ this.id_2.GetHashCode();
	}
	
	public override string ToString() 
	{
		string str;
		str = string.Format("ID_1:{0} ID_2:{1}", id_1, id_2);
		return ( str );
	}
	
	public static bool operator == (PairIdKey arg1, PairIdKey arg2) 
	{
		// The casts to object avoid recursing into this operator. Two nulls compare equal, and one
		// null compares unequal.
		if((object)arg1 == null || (object)arg2 == null)
		{
			return System.Object.Equals(arg1, arg2);
		}
		
		return arg1.Equals(arg2);
	}
	public static bool operator != (PairIdKey arg1, PairIdKey arg2) 
	{
		if(arg1 == null || arg2 == null)
		{
			return (!System.Object.Equals(arg1, arg2));
		}
		return (!arg1.Equals(arg2));
	}
}
