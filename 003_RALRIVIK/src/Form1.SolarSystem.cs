 /*
  * Recomputes Sun, Moon and planet positions for the mount's configured site at the current Julian
  * day and writes their right ascension and declination into list view rows. Rows are built once
  * per body and kept in _planetListViewItems, so later calls only change text; the stopwatch
  * restarted at the end gates the next refresh.
  */
 using System;
 using System.Windows.Forms;
 using System.Diagnostics;

 using MaxIm;

 using TalviRen;
 using TalviRen.Astro;
 using TalviRen.Maths;

 using SiTech;

 namespace RALRIVIK {
  public partial class Form1 : Form {
   private void updateSolarSystemListView() {
    // Throttle: body positions are computed on the first call, then at most once per 10000 ms;
    // between updates the call leaves the list untouched.
    if ( _planetListViewItems.Count == 0 || _timeSinceLastSolarSystemUpdate.ElapsedMilliseconds >= 10000 ) {
     Double jd = AstroTime.JulianDay();
     // Site coordinates are stored in degrees but converted to radians before being passed to
     // Planets.
     Double lat = MathUtil.DegsToRads( MountClass.Settings.latitudeDegrees );
     Double lon = MathUtil.DegsToRads( MountClass.Settings.longitudeDegrees );
     Double height = 0;
     
     Planets p = new Planets( lat, lon, height, "EMBEDDED_RESOURCE" );
     
     p.CalculateAllPositions( jd );

     // Each body's enum value also serves as its index into p.All.Plan.
     foreach ( PlanetNames pn in new PlanetNames[] { PlanetNames.Sun, PlanetNames.Moon, PlanetNames.Pluto, PlanetNames.Mars, PlanetNames.Jupiter, PlanetNames.Saturn, PlanetNames.Uranus, PlanetNames.Neptune, PlanetNames.Mercury } ) {
      ListViewItem lvi;
      if ( _planetListViewItems.ContainsKey( pn ) ) {
       lvi = _planetListViewItems[pn];
      } else {
       // SubItems index 0 is the name, so the nine adds make indices 1 to 9, with the type label
       // at index 4.
       lvi = new ListViewItem( pn.ToString() );
       lvi.SubItems.Add( "" );
       lvi.SubItems.Add( "" );
       lvi.SubItems.Add( "" );
       lvi.SubItems.Add( "Planet" );
       lvi.SubItems.Add( "" );
       lvi.SubItems.Add( "" );
       lvi.SubItems.Add( "" );
       lvi.SubItems.Add( "" );
       lvi.SubItems.Add( "" );
       _planetListViewItems[pn] = lvi;
      }
      lvi.SubItems[2].Text = cCommon.RadToHMS( p.All.Plan[(Int32)pn].RA, 1 );
      lvi.SubItems[3].Text = cCommon.RadToDMS_PlusMinus90( p.All.Plan[(Int32)pn].Dec );
     }
     // Restarting only after a full refresh makes the 10000 ms count from this update.
     _timeSinceLastSolarSystemUpdate = Stopwatch.StartNew();
    }
   }
  }
 }
