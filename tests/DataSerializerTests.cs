/*
 * Round-trips BuffPropInfoData through DataSerializer's JSON text, and loads hand-written JSON to
 * show that absent keys leave fields at their initial values.
 */
using UnityEngine;
using Xunit;

public class DataSerializerTests
{
	[Fact]
	public void BuffPropReadsBackEveryFieldItSaved()
	{
		BuffPropInfoData saved = new BuffPropInfoData
		{
			type = 3, buffKeepDuration = 2.5f, showRate = 0.25f, localPosition = new Vector3( 1, 2, 3 ),
			localRotation = new Quaternion( 0, 0.6f, 0, 0.8f ), localScale = new Vector3( 2, 2, 2 ),
			colliderSize = new Vector3( 4, 5, 6 ), spawnID = 7, isShow = false
		};
		DataSerializer saving = new DataSerializer();
		saved.Serialize( saving );

		BuffPropInfoData loaded = new BuffPropInfoData();
		loaded.Serialize( new DataSerializer( saving.ToString() ) );

		// Strict mode compares every public member of both objects, Vector3 and Quaternion fields
		// included.
		Assert.Equivalent( saved, loaded, true );
	}

	[Fact]
	public void KeysMissingFromSavedDataKeepTheirDefaults()
	{
		BuffPropInfoData loaded = new BuffPropInfoData();
		// Only two keys are given, so Serialize finds no key for the other fields, and showRate,
		// isShow and colliderSize keep 1, true and Vector3.one.
		loaded.Serialize( new DataSerializer( "{\"spawnID\":9,\"localPosition\":{\"x\":1,\"y\":0,\"z\":2}}" ) );

		Assert.Equal( 9, loaded.spawnID );
		Assert.Equal( new Vector3( 1, 0, 2 ), loaded.localPosition );
		Assert.Equal( 1f, loaded.showRate );
		Assert.True( loaded.isShow );
		Assert.Equal( Vector3.one, loaded.colliderSize );
	}
}
