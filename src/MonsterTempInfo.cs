/*
 * Holds one monster's resource name, quality, level and id as public fields, all set through the
 * constructor.
 */
using UnityEngine;
using com.bravarex.pmg.proto.client;

public class MonsterTempInfo{
	public string resouceName;
	public string quality;
	public string level;
	public int id;
	public MonsterTempInfo(string _resouceName, string _quality , string _level, int _id){
		resouceName = _resouceName;
		quality = _quality;
		level = _level;
		id = _id;
	}
}
