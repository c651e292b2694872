/*
 * Maps a point generator type to a new generator instance on each call.
 */
using UnityEngine;

public class TrackPointGeneratorFactory
{
    public static TrackPointGenerator GetGenerator(TrackPointGeneratorType type)
    {
        switch (type)
        {
            case TrackPointGeneratorType.Default:
                return new TrackPointGeneratorDefault();
        }

        // Unhandled types get the base generator, whose GeneratePoints returns null.
        return new TrackPointGenerator(TrackPointGeneratorType.None);
    }
}
