/// <summary>
/// A factory for TrackWaypoint that takes all its behaviour from DefaultDataSerializableFactory and
/// adds nothing.
/// </summary>
public class TrackWaypointFactory : DefaultDataSerializableFactory<TrackWaypoint> {
}
