/*
 * Converts between a compact model in which every Abschnitt holds its own lanes and an editor view
 * in which each lane of one master Abschnitt runs through several consecutive Abschnitte and has a
 * single total length. Static helpers order indices by Nr or by neighbour links, and find lanes by
 * SpurNrStart or SpurNrZiel. The generic base class uses them to pick the master Abschnitt, follow
 * a lane's chain of pieces through SpurNr links until Beginn or Ende, sum the lengths, and rebuild
 * Abschnitte from new lane lengths. For Zufahrt the master is the highest-numbered Abschnitt and
 * chains run toward lower Nr; for other link types they run from the lowest Nr upward. A rebuild
 * creates the Abschnitte before the lanes, then sets lane numbers, neighbours and the outer
 * SpurNr, in that order.
 */
namespace com.telririo.datamodel.ger
{
	using System;
	using System.Collections.Generic;
	using com.telririo.configfwk.datamodel;
	using com.telririo.configfwk.datamodel.extensions;

	#region Helper classes

	/// <summary>
	/// Class for converting between Editor GUI and compact GER model,
	/// specific for Fahrstreifen
	/// </summary>
	public class EditorFahrstreifenConverter
	{
		/// <summary>
		/// Starts at the first lane whose RechterNachbar is null and follows LinkerNachbar links,
		/// then appends every lane not reached, grouped by ascending Nr and kept in list order
		/// within one Nr. An empty list gives an empty result.
		/// </summary>
		public static IList<int> GetFahrstreifenIndizesSortedByNachbar<TFahrstreifen>(IList<TFahrstreifen> fahrstreifenList)
			where TFahrstreifen : Fahrstreifen, new()
		{
			// Re-sort index list so that going from first to last element is left to right, i.e. from we go from left lane to right lane

			var sortedIndexList = new List<int>( fahrstreifenList.Count );

			// Find index with RechterNachbar == null

			int firstFahrstreifenIndex = -1;

			for( int i = 0; i < fahrstreifenList.Count; i++ )
				if( fahrstreifenList[i].RechterNachbar == null ) { firstFahrstreifenIndex = i; break; }

			// Should not happen..

			if( firstFahrstreifenIndex < 0 ) firstFahrstreifenIndex = 0;

			// Loop through neighbours to the left and add to list or break if index is added again, i.e. we have a closed loop

			var addedIndexList = new bool[ fahrstreifenList.Count ];

			for( int i = firstFahrstreifenIndex; i >= 0 && i < fahrstreifenList.Count; i = GetLinkerNachbarIndex<TFahrstreifen>( fahrstreifenList, i ) )
			{
				// A neighbour link that leads back to a lane already taken ends the walk, so no
				// index is added twice.
				if( addedIndexList[ i ] ) break;

				sortedIndexList.Add( i );

				addedIndexList[i] = true;
			}

			// Add remaining fahrstreifen with same Nr
			// We don't have a clear connection in case there are several beginnings

			var nrIndexMap = new SortedDictionary<int, IList<int>>();

			for( int i = 0; i < fahrstreifenList.Count; i++ )
			{
				// Only lanes the neighbour walk did not reach are grouped here, so the result
				// holds each index exactly once.
				if( !addedIndexList[ i ] )
				{
					int nr = fahrstreifenList[i].Nr;

					IList<int> indexList;

					if( nrIndexMap.ContainsKey( nr ) ) indexList = nrIndexMap[ nr ];
					else
					{
						indexList = new List<int>();

						nrIndexMap[ nr ] = indexList;
					}

					indexList.Add( i );
				}
			}

			foreach( IList<int> curIndexList in nrIndexMap.Values )
				foreach( int i in curIndexList ) sortedIndexList.Add( i );

			return sortedIndexList;
		}

		/// <summary>
		/// Flattens the Nr groups, for example Nr values [3,1,3,2] give groups {1:[1], 2:[3],
		/// 3:[0,2]} and so the result [1,3,0,2].
		/// </summary>
		public static IList<int> GetIndizesSortedByNr< TConfig >( IList<TConfig> configObjectList ) where TConfig : GerConfigObject
		{
			var indexList = new List<int>( configObjectList.Count );

			foreach( KeyValuePair<int, IList<int>> pair in GetSortedNrIndizes(configObjectList) )
				indexList.AddRange( pair.Value );

			return indexList;
		}

		/// <summary>
		/// Maps each Nr to the list positions that carry it, ascending by Nr; objects with the same
		/// Nr share one entry in list order.
		/// </summary>
		public static SortedDictionary<int, IList<int>> GetSortedNrIndizes<TConfig>( IList<TConfig> configObjectList ) where TConfig : GerConfigObject
		{
			var sortedNrIndizes = new SortedDictionary<int, IList<int>>();

			int index = 0;

			foreach( TConfig configObject in configObjectList )
			{
				GerConfigObject config = configObject;

				IList<int> indexList;

				if( sortedNrIndizes.ContainsKey( config.Nr ) ) indexList = sortedNrIndizes[config.Nr];
				else
				{
					indexList = new List<int>();

					sortedNrIndizes[config.Nr] = indexList;
				}

				indexList.Add( index );

				index++;
			}

			return sortedNrIndizes;
		}

		/// <summary>
		/// Gives -1 when LinkerNachbar is null, otherwise what IndexOf returns for the neighbour's
		/// ID; callers treat a negative result as no neighbour.
		/// </summary>
		internal static int GetLinkerNachbarIndex<TFahrstreifen>( IList<TFahrstreifen> fahrstreifenList, int fahrstreifenIndex ) where TFahrstreifen : Fahrstreifen, new()
		{
			int linkerNachbarIndex = -1;

			if( fahrstreifenList[fahrstreifenIndex].LinkerNachbar != null )
				linkerNachbarIndex = fahrstreifenList.IndexOf( fahrstreifenList[fahrstreifenIndex].LinkerNachbar.ID );

			return linkerNachbarIndex;
		}

		internal static int GetRechterNachbarIndex<TFahrstreifen>( IList<TFahrstreifen> fahrstreifenList, int fahrstreifenIndex ) where TFahrstreifen : Fahrstreifen, new()
		{
			int rechterNachbarIndex = -1;

			if( fahrstreifenList[fahrstreifenIndex].RechterNachbar != null )
				rechterNachbarIndex = fahrstreifenList.IndexOf( fahrstreifenList[fahrstreifenIndex].RechterNachbar.ID );

			return rechterNachbarIndex;
		}

		/// <summary>
		/// Returns the first lane whose SpurNrZiel matches, or -1; the chain walk uses it to step
		/// from one Abschnitt to the next for Zufahrt.
		/// </summary>
		public static int IndexOfFahrstreifenWithSpurNrZiel< TFahrstreifen >( int spurNrZiel, IList<TFahrstreifen> fahrstreifenList ) where TFahrstreifen : Fahrstreifen
		{
			int indexInFahrstreifenList = -1;

			for( int i = 0; i < fahrstreifenList.Count; i++ )
			{
				if( fahrstreifenList[i].SpurNrZiel == spurNrZiel )
				{
					indexInFahrstreifenList = i;

					break;
				}
			}

			return indexInFahrstreifenList;
		}

		/// <summary>
		/// Returns the first lane whose SpurNrStart matches, or -1; the chain walk uses it for link
		/// types other than Zufahrt.
		/// </summary>
		public static int IndexOfFahrstreifenWithSpurNrStart< TFahrstreifen >( int spurNrStart, IList<TFahrstreifen> fahrstreifenList ) where TFahrstreifen : Fahrstreifen
		{
			int indexInFahrstreifenList = -1;
			
			for( int i = 0; i < fahrstreifenList.Count; i++ )
			{
				if( fahrstreifenList[i].SpurNrStart == spurNrStart )
				{
					indexInFahrstreifenList = i;
					
					break;
				}
			}

			return indexInFahrstreifenList;		
		}
	}

	#endregion

	#region Refactored EditorConverter
		
	/// <summary>
	/// Converter that extends the Fahrstreifen data structure so that a Fahrstreifen may span multiple Abschnitte
	///
	/// This converter only deals with generic classes
	/// </summary>
	/// <typeparam name="TLink">Zufahrt or Zubringer</typeparam>
	/// <typeparam name="TAbschnitt">AbschnittZufahrt or AbschnittZubringer</typeparam>
	/// <typeparam name="TFahrstreifen">FahrstreifenZufahrt or FahrstreifenZubringer</typeparam>
	public abstract class EditorFahrstreifenConverterBase< TLink, TAbschnitt, TFahrstreifen >
		where TLink : Link
		where TAbschnitt : Abschnitt, new()
		where TFahrstreifen : Fahrstreifen, new()
	{
		#region Convert between Editor GUI model and compact GER model

		protected abstract IList<TAbschnitt> GetAbschnittList( TLink link );
		
		protected abstract IList<TFahrstreifen> GetFahrstreifenList( TAbschnitt abschnitt );

		protected bool GetIsLastAbschnittMaster()
		{
			// Compares exact types, so only TLink == Zufahrt gives the reversed direction.
			if( typeof( TLink ) == typeof( Zufahrt ) ) return true;

			return false;
		}

		protected int GetAbschnittIndexInMasterOrder( int abschnittIndex, int abschnittCount )
		{
			// Turns a step count from the master into a position in Nr order, for example with 4
			// Abschnitte a Zufahrt maps 0 to 3 and 3 to 0, while other types keep the index
			// unchanged.
			int masterAbschnittIndex;

			if( GetIsLastAbschnittMaster() ) masterAbschnittIndex = abschnittCount - 1 - abschnittIndex;
			else                             masterAbschnittIndex = abschnittIndex;

			return masterAbschnittIndex;
		}

		public IList<float> GetLaengeList( IList<TAbschnitt> abschnittList )
		{
			var laengeList = new List< float >();

			// Get the length for each lane using the Master Abschnitt

			TAbschnitt masterAbschnitt = GetMasterAbschnitt<TAbschnitt>( abschnittList );

			// With no Abschnitte there is no master and the result is empty.
			if( masterAbschnitt != null )
			{
				// One total length per lane of the master Abschnitt, in the master's lane order.
				for( int i = 0; i < GetFahrstreifenList( masterAbschnitt ).Count; i++ )
				{
					float laenge = GetLaenge( abschnittList, i );

					laengeList.Add( laenge );
				}
			}

			return laengeList;
		}

		public float GetLaenge( IList<TAbschnitt> abschnittList, int fahrstreifenIndexInMasterAbschnitt )
		{
			// Get the combined length by counting up the lengths of all lane segments

			float laenge = 0;

			// The Abschnitte come from the lane's chain of pieces, so a lane that ends early
			// counts only the Abschnitte it reaches.
			IList<TAbschnitt> abschnittOfFahrstreifenList = GetAbschnittListOfFahrstreifen( abschnittList, fahrstreifenIndexInMasterAbschnitt );

			foreach( TAbschnitt abschnitt in abschnittOfFahrstreifenList )
				laenge += abschnitt.Length_m;

			return laenge;
		}

		public List<TAbschnitt> MakeNewAbschnittList( TLink link, IList<float> newLaengeList )
		{
			var newAbschnittList = new List<TAbschnitt>();

			// Abschnitte must exist first, because AddFahrstreifen walks them by Length_m and adds
			// lane pieces to each of them.
			AddAbschnitte( newAbschnittList, link, newLaengeList );

			// Lanes are copied from the master Abschnitt still held by link, not from the new
			// list.
			AddFahrstreifen( newAbschnittList, link, newLaengeList );

			return newAbschnittList;
		}

		public IList<TAbschnitt> GetAbschnittListOfFahrstreifen( IList<TAbschnitt> abschnittList, int fahrstreifenIndexInMasterAbschnitt )
		{
			var abschnittOfFahrstreifenList = new List< TAbschnitt >();

			// Keeps only the Abschnitt position of each chain entry, in the order the chain
			// returns them.
			foreach( KeyValuePair<int, int> pair in GetAbschnittFahrstreifenIndizes( abschnittList, fahrstreifenIndexInMasterAbschnitt ) )
				abschnittOfFahrstreifenList.Add( abschnittList[ pair.Key ] );

			return abschnittOfFahrstreifenList;
		}

		public IList<TFahrstreifen> GetFahrstreifenList( IList<TAbschnitt> abschnittList, int fahrstreifenIndexInMasterAbschnitt )
		{
			var fahrstreifenOfFahrstreifenList = new List< TFahrstreifen >();

			foreach( KeyValuePair<int, int> pair in GetAbschnittFahrstreifenIndizes( abschnittList, fahrstreifenIndexInMasterAbschnitt ) )
			{
				// Pair.Key is the Abschnitt position and pair.Value the lane position inside that
				// Abschnitt.
				TFahrstreifen fahrstreifen = GetFahrstreifenList( abschnittList[ pair.Key ] )[ pair.Value ];

				fahrstreifenOfFahrstreifenList.Add( fahrstreifen );
			}

			return fahrstreifenOfFahrstreifenList;
		}

		#endregion

		#region Make new abschnitt list based on lane lengths

		private void AddAbschnitte( IList<TAbschnitt> addToList, TLink link, IList<float> newLaengeList )
		{
			// Make new abschnittList from lane lengths

			var laengeAbschnittMap = new SortedDictionary<float, int>();

			// The dictionary keys remove duplicate lengths and sort them in ascending order, so
			// equal lane lengths share one Abschnitt boundary.
			for( int i = 0; i < newLaengeList.Count; i++ ) laengeAbschnittMap[ newLaengeList[ i ] ] = 0;

			float lastLaenge = 0;

			foreach( float laenge in laengeAbschnittMap.Keys )
			{
				// Each Abschnitt covers the gap between neighbouring boundaries, for example lane
				// lengths [100,50,100] give keys 50 and 100 and two Abschnitte of 50 each.
				float addLaenge = laenge - lastLaenge;

				TAbschnitt newAbschnitt = MakeAbschnitt( link );

				newAbschnitt.Length_m = addLaenge;

				// For Zufahrt each new Abschnitt goes to the front, so the one starting at 0 ends
				// up last and gets the highest Nr, which GetMasterAbschnitt picks as master.
				if( GetIsLastAbschnittMaster() ) addToList.Insert( 0, newAbschnitt );
				else                             addToList.Add( newAbschnitt );

				lastLaenge = laenge;
			}

			// Renumbers only after every Abschnitt is placed, so Nr follows the final list order.
			UpdateAbschnitteCommon( addToList );
		}

		private TAbschnitt MakeAbschnitt( TLink link )
		{
			var abschnitt = new TAbschnitt();

			// The new Abschnitt gets the link's pRef before initialize runs.
			abschnitt.pRef = link.pRef;

			abschnitt.initialize();

			return abschnitt;
		}

		private void UpdateAbschnitteCommon( IList<TAbschnitt> updateAbschnittList )
		{
			int nr = 0;

			foreach( TAbschnitt curAbschnitt in updateAbschnittList )
			{
				// Nr and GuiNr count from 1 in list position, and the names derive from that Nr.
				curAbschnitt.GuiNr = curAbschnitt.Nr = nr + 1;

				curAbschnitt.Name = curAbschnitt.getDefaultName( curAbschnitt.Nr );
				curAbschnitt.ShortName = curAbschnitt.shortenNameToShortName( curAbschnitt.Name );

				nr++;
			}
		}
	
		#endregion

		#region Add new fahrstreifen based on current master fahrstreifen, neighbours and new lane lengths

		private void AddFahrstreifen( IList<TAbschnitt> addToList, TLink link, IList<float> newLaengeList )
		{
			// Get current master Fahrstreifen list

			TAbschnitt masterAbschnitt = GetMasterAbschnitt<TAbschnitt>( GetAbschnittList( link ) );

			// Add Fahrstreifen based on newLaengeList

			if( masterAbschnitt != null )
			{
				// If the master has fewer lanes than newLaengeList has entries, the extra lengths
				// are ignored, and the reverse also holds.
				IList<TFahrstreifen> masterFahrstreifenList = GetFahrstreifenList( masterAbschnitt );

				for( int i = 0; i < newLaengeList.Count && i < masterFahrstreifenList.Count; i++ )
				{
					TFahrstreifen masterFahrstreifen = masterFahrstreifenList[ i ];

					float newLaenge = newLaengeList[ i ];

					float curLaenge = 0;

					TFahrstreifen lastFahrstreifen = null;

					// We may need to break before reaching the master abschnitt for one or more fahrstreifen

					for( int j = 0; j < addToList.Count; j++ )
					{
						// j counts Abschnitte away from the master, so j == 0 is the master piece.
						int abschnittIndex = GetAbschnittIndexInMasterOrder( j, addToList.Count );

						// The master piece is always added, and further pieces are added while the
						// covered length is still below the lane's new length. Example: new
						// lengths [100,50] give Abschnitte [50,50]; lane 0 gets two pieces and
						// lane 1 stops after its master piece because 50 > 50 is false.
						if( lastFahrstreifen != null && !( newLaenge > curLaenge ) ) break;

						TFahrstreifen curFahrstreifen;

						// The piece in the master Abschnitt comes from deepCopy and later pieces
						// from Clone of the same master lane.
						if( lastFahrstreifen == null ) curFahrstreifen = (TFahrstreifen)masterFahrstreifen.deepCopy( );
						else curFahrstreifen = (TFahrstreifen)masterFahrstreifen.Clone( );

						if( GetIsLastAbschnittMaster() )
						{
							// For Zufahrt the master piece is the lane's end; each further piece
							// lies before the previous one, so the two are joined through the
							// number i + 1.
							if( lastFahrstreifen == null ) curFahrstreifen.Ende = true;
							else
							{
								// The 1-based master lane position i + 1 is the link value; the
								// next piece's SpurNrZiel must equal it for
								// IndexOfFahrstreifenWithSpurNrZiel to find it.
								lastFahrstreifen.SpurNrStart = i + 1;
								lastFahrstreifen.Beginn = false;

								curFahrstreifen.SpurNrZiel = i + 1;
								curFahrstreifen.Ende = false;
							}
						}
						else
						{
							// For other link types the master piece is the lane's beginning, and
							// later pieces follow it, joined by SpurNrZiel of the earlier piece
							// and SpurNrStart of the later one.
							if( lastFahrstreifen == null ) curFahrstreifen.Beginn = true;
							else
							{
								curFahrstreifen.SpurNrStart = i + 1;
								curFahrstreifen.Beginn = false;

								lastFahrstreifen.SpurNrZiel = i + 1;
								lastFahrstreifen.Ende = false;
							}
						}

						// Each piece is appended, so in each Abschnitt the lane positions follow
						// the master lane order of the lanes that reach it.
						GetFahrstreifenList( addToList[abschnittIndex] ).Add( curFahrstreifen );

						lastFahrstreifen = curFahrstreifen;

						// The length grows after the piece is added, so the break test above
						// checks coverage including this Abschnitt.
						curLaenge += addToList[abschnittIndex].Length_m;
					}

					// The last piece reached becomes the far end of the lane: Beginn for Zufahrt,
					// Ende otherwise.
					if( GetIsLastAbschnittMaster() ) lastFahrstreifen.Beginn = true;
					else                             lastFahrstreifen.Ende = true;
				}
			}

			// These three steps depend on the pieces and SpurNr links set above, and the neighbour
			// step reads the chains that the SpurNr links produce.
			UpdateFahrstreifenCommon( addToList );

			UpdateFahrstreifenNachbarn( addToList );
			UpdateFahrstreifenStartOrZiel( addToList );
		}

		private void UpdateFahrstreifenCommon( IList<TAbschnitt> updateAbschnittList )
		{
			// Starts at 1, so the master Abschnitt is skipped and its lanes keep the Nr and names
			// copied from the old master.
			for( int i = 1; i < updateAbschnittList.Count; i++ )
			{
				int abschnittIndex = GetAbschnittIndexInMasterOrder( i, updateAbschnittList.Count );

				TAbschnitt curAbschnitt = updateAbschnittList[ abschnittIndex ];

				int fahrstreifenNr = 0;

				foreach( TFahrstreifen curFahrstreifen in GetFahrstreifenList( curAbschnitt )  )
				{
					curFahrstreifen.GuiNr = curFahrstreifen.Nr = fahrstreifenNr + 1;

					curFahrstreifen.Name = curFahrstreifen.getDefaultName( curFahrstreifen.Nr );
					curFahrstreifen.ShortName = curFahrstreifen.shortenNameToShortName( curFahrstreifen.Name );

					fahrstreifenNr++;
				}
			}
		}

		private void UpdateFahrstreifenNachbarn( IList<TAbschnitt> updateAbschnittList )
		{
			TAbschnitt masterAbschnitt = GetMasterAbschnitt<TAbschnitt>( updateAbschnittList );

			if( masterAbschnitt != null )
			{
				for( int masterFahrstreifenIdx = 0; masterFahrstreifenIdx < GetFahrstreifenList( masterAbschnitt ).Count; masterFahrstreifenIdx++ )
				{
					// Chain pairs come in ascending Abschnitt Nr, so for Zufahrt the master piece
					// is last and for other types it is first.
					IList<KeyValuePair<int, int>> abschnittFahrstreifenIndizes = GetAbschnittFahrstreifenIndizes( updateAbschnittList, masterFahrstreifenIdx );

					// The neighbours are read from the master lanes, and each piece of a lane gets
					// the pieces of those neighbours that lie in the same Abschnitt.
					int linkerNachbarIndex = EditorFahrstreifenConverter.GetLinkerNachbarIndex<TFahrstreifen>( GetFahrstreifenList( masterAbschnitt ), masterFahrstreifenIdx );

					int rechterNachbarIndex = EditorFahrstreifenConverter.GetRechterNachbarIndex<TFahrstreifen>( GetFahrstreifenList( masterAbschnitt ), masterFahrstreifenIdx );

					IList<KeyValuePair<int, int>> linkerNachbarAbschnittFahrstreifenIndizes = null;
					IList<KeyValuePair<int, int>> rechterNachbarAbschnittFahrstreifenIndizes = null;

					int linkerNachbarCount = 0;

					if( linkerNachbarIndex >= 0 )
					{
						linkerNachbarAbschnittFahrstreifenIndizes = GetAbschnittFahrstreifenIndizes( updateAbschnittList, linkerNachbarIndex );

						linkerNachbarCount = linkerNachbarAbschnittFahrstreifenIndizes.Count;
					}

					int rechterNachbarCount = 0;

					if( rechterNachbarIndex >= 0 )
					{
						rechterNachbarAbschnittFahrstreifenIndizes = GetAbschnittFahrstreifenIndizes( updateAbschnittList, rechterNachbarIndex );

						rechterNachbarCount = rechterNachbarAbschnittFahrstreifenIndizes.Count;
					}

					int i = 0;

					foreach( KeyValuePair<int, int> pair in abschnittFahrstreifenIndizes )
					{
						var fahrstreifen = (Fahrstreifen) GetFahrstreifenList( updateAbschnittList[ pair.Key ] )[ pair.Value ];

						int linkerNachbarListIndex;

						// Aligns the two chains on their master piece. Example for Zufahrt: own
						// chain 2 pieces, left chain 3, then i=0 maps to 1 and i=1 maps to 2.
						if( GetIsLastAbschnittMaster() ) linkerNachbarListIndex = linkerNachbarCount - abschnittFahrstreifenIndizes.Count + i;
						else                             linkerNachbarListIndex = i;

						// When the neighbour's chain does not reach this Abschnitt, the piece gets
						// no neighbour and lane changes to that side are turned off.
						if( linkerNachbarListIndex >= 0 && linkerNachbarListIndex < linkerNachbarCount )
						{
							int linkerNachbarFahrstreifenIndex = linkerNachbarAbschnittFahrstreifenIndizes[ linkerNachbarListIndex ].Value;

							// The aligned neighbour piece lies in the same Abschnitt pair.Key, so
							// its lane index is looked up there.
							var linkerNachbarFahrstreifen = (Fahrstreifen) GetFahrstreifenList( updateAbschnittList[ pair.Key ] )[ linkerNachbarFahrstreifenIndex ];

							fahrstreifen.LinkerNachbar = linkerNachbarFahrstreifen.CreateGerBasicReference();

							fahrstreifen.SpurwechselNachLinks = true;
						}
						else
						{
							fahrstreifen.LinkerNachbar = null;

							fahrstreifen.SpurwechselNachLinks = false;
						}

						int rechterNachbarListIndex;

						if( GetIsLastAbschnittMaster() ) rechterNachbarListIndex = rechterNachbarCount - abschnittFahrstreifenIndizes.Count + i;
						else                             rechterNachbarListIndex = i;

						if( rechterNachbarListIndex >= 0 && rechterNachbarListIndex < rechterNachbarCount )
						{
							int rechterNachbarFahrstreifenIndex = rechterNachbarAbschnittFahrstreifenIndizes[ rechterNachbarListIndex ].Value;

							var rechterNachbarFahrstreifen = (Fahrstreifen) GetFahrstreifenList( updateAbschnittList[ pair.Key ] )[ rechterNachbarFahrstreifenIndex ];

							fahrstreifen.RechterNachbar = rechterNachbarFahrstreifen.CreateGerBasicReference();

							fahrstreifen.SpurwechselNachRechts = true;
						}
						else
						{
							fahrstreifen.RechterNachbar = null;

							fahrstreifen.SpurwechselNachRechts = false;
						}

						i++;
					}
				}
			}
		}

		private void UpdateFahrstreifenStartOrZiel( IList<TAbschnitt> updateAbschnittList )
		{
			TAbschnitt masterAbschnitt = GetMasterAbschnitt<TAbschnitt>( updateAbschnittList );

			if( masterAbschnitt != null )
			{
				// The Abschnitt farthest from the master is the lowest Nr for Zufahrt and the
				// highest Nr otherwise; lanes ending there connect to the next link.
				IList<int> sortedIndexList = EditorFahrstreifenConverter.GetIndizesSortedByNr( updateAbschnittList );

				int abschnittIndex = GetAbschnittIndexInMasterOrder( sortedIndexList.Count - 1, sortedIndexList.Count );

				for( int masterFahrstreifenIdx = 0; masterFahrstreifenIdx < GetFahrstreifenList( masterAbschnitt ).Count; masterFahrstreifenIdx++ )
				{
					IList<KeyValuePair<int, int>> abschnittFahrstreifenIndizes = GetAbschnittFahrstreifenIndizes( updateAbschnittList, masterFahrstreifenIdx );

					// Picks the chain's far end piece: index 0 for Zufahrt, whose chain ends at
					// the master, and the last index otherwise.
					int abschnittFahrstreifenIdx = GetAbschnittIndexInMasterOrder( abschnittFahrstreifenIndizes.Count - 1, abschnittFahrstreifenIndizes.Count );

					KeyValuePair<int, int> pair = abschnittFahrstreifenIndizes[ abschnittFahrstreifenIdx ];

					var fahrstreifen = (Fahrstreifen) GetFahrstreifenList( updateAbschnittList[ pair.Key ] )[ pair.Value ];

					// A lane that reaches the outermost Abschnitt gets 0 as its outer SpurNr.
					if( pair.Key == sortedIndexList[ abschnittIndex ] )
					{
						// Special handling of edges in connection to other Links

						if( GetIsLastAbschnittMaster() ) fahrstreifen.SpurNrStart = 0;
						else                             fahrstreifen.SpurNrZiel  = 0;
					}
					else
					{
						// Find spurNrStart or spurNrZiel of the neighbour Fahrstreifen, which should possibly be copied

						int linkerNachbarIndex = EditorFahrstreifenConverter.GetLinkerNachbarIndex<TFahrstreifen>( GetFahrstreifenList( masterAbschnitt ), masterFahrstreifenIdx );

						int rechterNachbarIndex = EditorFahrstreifenConverter.GetRechterNachbarIndex<TFahrstreifen>( GetFahrstreifenList( masterAbschnitt ), masterFahrstreifenIdx );

						IList<KeyValuePair<int, int>> linkerNachbarAbschnittFahrstreifenIndizes = null;
						IList<KeyValuePair<int, int>> rechterNachbarAbschnittFahrstreifenIndizes = null;

						if( linkerNachbarIndex >= 0 ) linkerNachbarAbschnittFahrstreifenIndizes = GetAbschnittFahrstreifenIndizes( updateAbschnittList, linkerNachbarIndex );
						if( rechterNachbarIndex >= 0 ) rechterNachbarAbschnittFahrstreifenIndizes = GetAbschnittFahrstreifenIndizes( updateAbschnittList, rechterNachbarIndex );

						int neighbourFahrstreifenListIndex = -1;

						// The left neighbour is tried first and is used only if its chain is at
						// least as long as this lane's, so it has a piece in the same Abschnitt as
						// this lane's far end.
						if( linkerNachbarAbschnittFahrstreifenIndizes != null && linkerNachbarAbschnittFahrstreifenIndizes.Count >= abschnittFahrstreifenIndizes.Count )
						{
							// Position of the neighbour piece in the Abschnitt of this lane's far
							// end. Example for Zufahrt: own 2 pieces, neighbour 3, idx = 3-1-1 =
							// 1; otherwise idx is own count minus 1.
							int idx = GetAbschnittIndexInMasterOrder( abschnittFahrstreifenIndizes.Count - 1, linkerNachbarAbschnittFahrstreifenIndizes.Count );

							neighbourFahrstreifenListIndex = linkerNachbarAbschnittFahrstreifenIndizes[ idx ].Value;
						}
						else if( rechterNachbarAbschnittFahrstreifenIndizes != null && rechterNachbarAbschnittFahrstreifenIndizes.Count >= abschnittFahrstreifenIndizes.Count )
						{
							int idx = GetAbschnittIndexInMasterOrder( abschnittFahrstreifenIndizes.Count - 1, rechterNachbarAbschnittFahrstreifenIndizes.Count );

							neighbourFahrstreifenListIndex = rechterNachbarAbschnittFahrstreifenIndizes[ idx ].Value;
						}

						// Copy spurNrStart or spurNrZiel or set to 0 (Not connected to Fahrstreifen)

						if( neighbourFahrstreifenListIndex >= 0 )
						{
							// The ending lane takes the neighbour's outer SpurNr; the chain walk
							// still stops here, because Beginn or Ende is checked before that
							// number is read.
							var neighbourFahrstreifen = (Fahrstreifen) GetFahrstreifenList( updateAbschnittList[ pair.Key ] )[ neighbourFahrstreifenListIndex ];

							if( GetIsLastAbschnittMaster() ) fahrstreifen.SpurNrStart = neighbourFahrstreifen.SpurNrStart;
							else                             fahrstreifen.SpurNrZiel  = neighbourFahrstreifen.SpurNrZiel;
						}
						else
						{
							// With no neighbour long enough the lane connects to no lane beyond
							// its end.
							if( GetIsLastAbschnittMaster() ) fahrstreifen.SpurNrStart = 0;
							else                             fahrstreifen.SpurNrZiel  = 0;
						}
					}
				}
			}
		}

		#endregion

		#region Auxillary
			
		public TAbschnittLocal GetMasterAbschnitt<TAbschnittLocal>( IList<TAbschnittLocal> abschnittList ) where TAbschnittLocal : Abschnitt, new()
		{
			TAbschnittLocal masterAbschnitt = null;

			// Abschnitte are taken by Nr, not by list order, so the master follows from the
			// numbers alone.
			IList<int> sortedIndexList = EditorFahrstreifenConverter.GetIndizesSortedByNr( abschnittList );

			if( sortedIndexList.Count > 0 )
			{
				// Master-order step 0 is the highest Nr for Zufahrt and the lowest Nr otherwise;
				// an empty list gives null.
				int abschnittIndex = GetAbschnittIndexInMasterOrder( 0, sortedIndexList.Count );

				int sortedIndex = sortedIndexList[ abschnittIndex ];

				masterAbschnitt = abschnittList[ sortedIndex ];
			}

			return masterAbschnitt;
		}
		
		/// <summary>
		/// For each Abschnitt in abschnittList that the Fahrstreifen with index fahrstreifenIndexInMasterAbschnitt spans
		/// Get the index of each Abschnitt with the corresponding Fahrstreifen index and return the list
		/// </summary>
		/// <param name="abschnittList">Sorted</param>
		public IList<KeyValuePair<int, int>> GetAbschnittFahrstreifenIndizes( IList<TAbschnitt> abschnittList, int fahrstreifenIndexInMasterAbschnitt )
		{
			var abschnittFahrstreifenIndizes = new List<KeyValuePair<int, int>>( abschnittList.Count );

			// Loop over all Abschnitte to find each Fahrstreifen belonging to the specified Fahrstreifen on master Abschnitt

			IList<int> sortedIndexList = EditorFahrstreifenConverter.GetIndizesSortedByNr( abschnittList );

			int fahrstreifenNr = 0;

			// Visits Abschnitte outward from the master in Nr order, one piece per Abschnitt,
			// until the chain ends.
			for( int i = 0; i < sortedIndexList.Count; i++ )
			{
				int abschnittIndex = GetAbschnittIndexInMasterOrder( i, sortedIndexList.Count );

				int sortedIndex = sortedIndexList[ abschnittIndex ];

				IList<TFahrstreifen> fahrstreifenList = GetFahrstreifenList( abschnittList[ sortedIndex ] );

				int fahrstreifenIndex;

				// The first step uses the given master lane index directly; later steps search by
				// the SpurNr carried over from the previous piece.
				if( i == 0 ) fahrstreifenIndex = fahrstreifenIndexInMasterAbschnitt;
				else
				{
					if( GetIsLastAbschnittMaster() ) fahrstreifenIndex = EditorFahrstreifenConverter.IndexOfFahrstreifenWithSpurNrZiel<TFahrstreifen>( fahrstreifenNr, fahrstreifenList );
					else                             fahrstreifenIndex = EditorFahrstreifenConverter.IndexOfFahrstreifenWithSpurNrStart<TFahrstreifen>( fahrstreifenNr, fahrstreifenList );
				}

				// An index out of range or no matching lane ends the chain, so an invalid master
				// index gives an empty list.
				if( fahrstreifenIndex < 0 || fahrstreifenIndex >= fahrstreifenList.Count ) break;

				// Inserting at the front for Zufahrt reverses the walk, so both directions return
				// pairs in ascending Abschnitt Nr.
				if( GetIsLastAbschnittMaster() ) abschnittFahrstreifenIndizes.Insert( 0, new KeyValuePair<int, int>( sortedIndex, fahrstreifenIndex ) );
				else abschnittFahrstreifenIndizes.Add( new KeyValuePair<int, int>( sortedIndex, fahrstreifenIndex ) );

				// Get fahrstreifenNr or break if we have reached end or beginning

				if( GetIsLastAbschnittMaster() )
				{
					// A piece marked Beginn (Zufahrt) or Ende (otherwise) is the lane's far end,
					// and its SpurNr is not followed.
					if( fahrstreifenList[fahrstreifenIndex].Beginn ) break;

					fahrstreifenNr = fahrstreifenList[fahrstreifenIndex].SpurNrStart;
				}
				else
				{
					if( fahrstreifenList[fahrstreifenIndex].Ende ) break;

					fahrstreifenNr = fahrstreifenList[fahrstreifenIndex].SpurNrZiel;
				}
			}

			return abschnittFahrstreifenIndizes;
		}
		
		#endregion
	}

	/// <summary>
	/// Converter that extends the Fahrstreifen data structure so that a Fahrstreifen may span multiple Abschnitte
	///
	/// This converter deals with concrete classes
	/// </summary>
	public class EditorFahrstreifenZufahrtConverter : EditorFahrstreifenConverterBase< Zufahrt, AbschnittZufahrt, FahrstreifenZufahrt >
	{
		#region Singleton

		/// <summary>
		/// Created on first access to Instance and reused afterwards; the protected constructor
		/// leaves Instance as the only way to get one outside derived types.
		/// </summary>
		static EditorFahrstreifenZufahrtConverter instance;
		
		public static EditorFahrstreifenZufahrtConverter Instance
		{
			get	{ if( instance == null ) instance = new EditorFahrstreifenZufahrtConverter( ); return instance; }
		}

		protected EditorFahrstreifenZufahrtConverter( ) {}

		#endregion

		/// <summary>
		/// Supplies the Abschnitte the base class reads the current master from.
		/// </summary>
		protected override IList<AbschnittZufahrt> GetAbschnittList( Zufahrt link )
		{
			return link.AbschnittList;
		}

		/// <summary>
		/// The base class adds new lane pieces to the list returned here.
		/// </summary>
		protected override IList<FahrstreifenZufahrt> GetFahrstreifenList( AbschnittZufahrt abschnitt )
		{
			return abschnitt.FahrstreifenList;
		}
	}
	#endregion
}
