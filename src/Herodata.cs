/*
 * Holds a PlayerHero and a LocalMonsterInfo together as public fields.
 */
using UnityEngine;
	
public class Herodata
{
		public com.bravarex.pmg.proto.client.PlayerHero mainheroinfo;
		public com.bravarex.pmg.proto.client.LocalMonsterInfo localheroinfo;
}
