using UnityEngine;

/// <summary>
/// One power-up placed on a track; each field is read and written by name in Serialize, so a key
/// must never change once data has been saved.
/// </summary>
public class BuffPropInfoData : IDataSerializable
{
	/// <summary>
	/// 道具类型
	/// </summary>
	[DataSerializable]
	public int type;
	/// <summary>
	/// 持续时间
	/// </summary>
	[DataSerializable]
	public float buffKeepDuration;
	/// <summary>
	/// 出现几率
	/// </summary>
	[DataSerializable]
	public float showRate=1;
	/// <summary>
	/// 道具坐标
	/// </summary>
	[DataSerializable]
	public Vector3 localPosition;
	/// <summary>
	/// 道具旋转
	/// </summary>
	[DataSerializable]
	public Quaternion localRotation;
	/// <summary>
	/// 道具缩放
	/// </summary>
	[DataSerializable]
	public Vector3 localScale;
	/// <summary>
	/// 碰撞器大小
	/// </summary>
	[DataSerializable]
	public Vector3 colliderSize = Vector3.one;
	/// <summary>
	/// 生成编号
	/// </summary>
	[DataSerializable]
	public int spawnID;
	/// <summary>
	/// 是否显示
	/// </summary>
	[DataSerializable]
	public bool isShow=true;

	/// <summary>
	/// The same method both saves and loads through ref, so the key order here need not match field
	/// order.
	/// </summary>
	public void Serialize(DataSerializer dataSerializer)
	{
		dataSerializer.Serialize("type", ref type);
		dataSerializer.Serialize("localPosition", ref localPosition);
		dataSerializer.Serialize("localRotation", ref localRotation);
		dataSerializer.Serialize("localScale", ref localScale);
		dataSerializer.Serialize("spawnID", ref spawnID);
		dataSerializer.Serialize("buffKeepDuration", ref buffKeepDuration);
		// showRate defaults to 1 and isShow to true; colliderSize defaults to Vector3.one.
		dataSerializer.Serialize("showRate", ref showRate);
		dataSerializer.Serialize("colliderSize", ref colliderSize);
		dataSerializer.Serialize("isShow", ref isShow);
	}
}
