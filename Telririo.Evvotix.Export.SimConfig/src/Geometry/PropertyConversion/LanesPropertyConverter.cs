/*
 * Converts a Fahrstreifen into LaneProperties for the geometry export: number, name, width
 * truncated to whole metres, a default length for FahrstreifenZufahrt lanes, section key and
 * neighbour ids. It then scans the FahrstreifenAbb list for turn relations that start or end at
 * this lane's ConfigID. Their ConfigIDs are recorded in connectsTo and connectsFrom. When all
 * relations on one side are special turns of a single kind, the lane is marked as reserved for
 * bicycle, bus or tram.
 */
using System.Collections.Generic;
using System.Linq;
using Telririo.Evvotix.Export.SimConfig.Geometry.Output;
using Telririo.Shared.Layoutplan.GeoJson.Converter.Conversion;
using Telririo.Shared.Layoutplan.GeoJson.Converter.Output;

namespace Telririo.Evvotix.Export.SimConfig.Geometry.PropertyConversion;

using com.telririo.configfwk.datamodel.extensions;
using com.telririo.datamodel.ger;
using SimConfig.Shared.TurningRelation;
using SimConfig.Shared.VehicleTypes;

public class LanesPropertyConverter : IPropertyConverter<Fahrstreifen>
{
	private readonly List<FahrstreifenAbb> _turningRelations;
	/// <summary>
	/// Lanes grouped by section key. If a lane appears in several lists, TryConvert uses the key of
	/// the first list that contains it, in the order the dictionary is enumerated.
	/// </summary>
	private readonly Dictionary<int, List<Fahrstreifen>> _groupedLanes;

	public const float DEFAULT_INGRESS_LANE_LENGTH = 100f;
	private const float LANE_DEFAULT_WIDTH = 3f;
	private const float LANE_WIDTH_BIKE = 2f;

	public LanesPropertyConverter(
		List<FahrstreifenAbb> turningRelations,
		Dictionary<int, List<Fahrstreifen>> groupedLanes)
	{
		_turningRelations = turningRelations;
		_groupedLanes = groupedLanes;
	}

	public FeatureProperties TryConvert(Fahrstreifen lane)
	{
		// Only FahrstreifenZufahrt lanes get a length, fixed at 100. Every other lane type leaves
		// length null.
		var laneLength =
			lane is FahrstreifenZufahrt
				? (float?)DEFAULT_INGRESS_LANE_LENGTH
				: null;

		// When no list contains the lane, FirstOrDefault returns a default KeyValuePair, so
		// section falls back to 0.
		var section = _groupedLanes.FirstOrDefault(groupedLane => groupedLane.Value.Contains(lane)).Key;

		// The cast truncates toward zero, so a Width_m of 3.75 becomes 3. The bicycle rule later
		// compares this truncated value with 3.
		var properties = new LaneProperties
		{
			nr = lane.Nr,
			name = lane.Name,
			width = (int)lane.Width_m,
			length = laneLength,
			section = section,
			right = new Reference { id = lane.RechterNachbar?.ID },
			left = new Reference { id = lane.LinkerNachbar?.ID },
		};

		Convert(_turningRelations, lane, properties);

		return properties;
	}

	/// <summary>
	/// A relation is a source when this lane's ConfigID is in its start reference list, and a
	/// target when the ID is in its destination list. One relation can be both. Relations with an
	/// empty ConfigID are not recorded in connectsTo or connectsFrom, but they still count in the
	/// reserved-lane checks.
	/// </summary>
	private void Convert(List<FahrstreifenAbb> referenceLineConnections,
		Fahrstreifen lane, LaneProperties properties)
	{
		var sourceConnections = referenceLineConnections
			.Where(connection => FindStartTurnLane(connection, lane.ConfigID)).ToList();

		var targetConnections = referenceLineConnections
			.Where(connection => FindExitTurnLane(connection, lane.ConfigID)).ToList();

		if (sourceConnections.Any())
		{
			foreach (var sourceTurningRelation in sourceConnections)
			{
				if (!string.IsNullOrEmpty(sourceTurningRelation.ConfigID)) properties.connectsTo.Add(sourceTurningRelation.ConfigID);
			}

			Convert(sourceConnections, properties);
		}

		if (targetConnections.Any())
		{
			foreach (var targetTurningRelation in targetConnections)
			{
				if (!string.IsNullOrEmpty(targetTurningRelation.ConfigID)) properties.connectsFrom.Add(targetTurningRelation.ConfigID);
			}

			// This runs after the source pass and can overwrite its reservedLane. For example, a
			// lane whose outgoing turns are all bike turns and whose incoming turns are all bus
			// turns ends up as Bus.
			Convert(targetConnections, properties);
		}
	}

	private void Convert(List<FahrstreifenAbb> sourceOrTargetConnection, LaneProperties properties)
	{
		// Callers pass only non-empty lists, so each All call is true only when every relation's
		// first signalization entry carries that flag.
		var irrelevantBikeTurns =
			sourceOrTargetConnection.All(connection => IsSpecialBikeTurnLane(connection));

		var irrelevantTramTurns =
			sourceOrTargetConnection.All(connection => IsSpecialTramTurnLane(connection));

		var irrelevantBusTurns =
			sourceOrTargetConnection.All(connection => IsSpecialBusTurnLane(connection));

		// The checks run in the order bicycle, bus, tram, and the first match wins when entries
		// carry several flags.
		if (irrelevantBikeTurns)
		{
			properties.reservedLane = VehicleType.Bicycle;
			// Only a width of exactly 3 drops to 2. A width truncated to 4 stays 4.
			properties.width = properties.width == LANE_DEFAULT_WIDTH ? LANE_WIDTH_BIKE : properties.width;
			return;
		}

		if (irrelevantBusTurns)
		{
			properties.reservedLane = VehicleType.Bus;
			return;
		}

		if (irrelevantTramTurns)
		{
			properties.reservedLane = VehicleType.Tram;
		}
	}

	/// <summary>
	/// Each of the three special-turn checks builds a new TurningRelationSignalizationConverter per
	/// call and reads only the first signalization entry. A relation with no entries counts as not
	/// special.
	/// </summary>
	private bool IsSpecialTramTurnLane(FahrstreifenAbb connection)
	{
		var signalizationList =
			new TurningRelationSignalizationConverter(connection).SignalizationInformation;

		if (!signalizationList.Any())
			return false;
		return signalizationList.FirstOrDefault().IsSpecialTramTurnLane;
	}

	private bool IsSpecialBusTurnLane(FahrstreifenAbb connection)
	{
		var signalizationList =
			new TurningRelationSignalizationConverter(connection).SignalizationInformation;

		if (!signalizationList.Any())
			return false;
		return signalizationList.FirstOrDefault().IsSpecialBusTurnLane;
	}

	private bool IsSpecialBikeTurnLane(FahrstreifenAbb connection)
	{
		var signalizationList =
			new TurningRelationSignalizationConverter(connection).SignalizationInformation;

		if (!signalizationList.Any())
			return false;
		return signalizationList.FirstOrDefault().IsSpecialBikeTurnLane;
	}

	/// <summary>
	/// Returns true when the relation's destination reference list contains the id. It returns
	/// false if the list is null or if turn is not a FahrstreifenAbb.
	/// </summary>
	private bool FindExitTurnLane(Fahrstreifen turn, string id)
	{
		var turningRelation = turn as FahrstreifenAbb;

		if (turningRelation?.FahrstreifenZielRefList == null)
			return false;

		return turningRelation.FahrstreifenZielRefList.ContainsRefObjectWithId(id);
	}

	/// <summary>
	/// This is the start-list counterpart of FindExitTurnLane, with the same false results for a
	/// null list or a non-FahrstreifenAbb.
	/// </summary>
	private bool FindStartTurnLane(Fahrstreifen turn, string id)
	{
		var turningRelation = turn as FahrstreifenAbb;

		if (turningRelation?.FahrstreifenStartRefList == null)
			return false;

		return turningRelation.FahrstreifenStartRefList.ContainsRefObjectWithId(id);
	}
}
