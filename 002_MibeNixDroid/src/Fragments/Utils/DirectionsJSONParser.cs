/*
 * Turns a routes response from JSON into lists of latitude and longitude strings. It walks routes,
 * legs and steps and decodes each step's polyline.points string with the encoded polyline
 * algorithm. Every decoded point becomes a dictionary holding "lat" and "lng", formatted with the
 * en-US culture so the decimal separator is a dot. Any exception ends parsing silently, and
 * whatever was collected up to that point is returned.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.Gms.Maps.Model;
using Org.Json;

namespace MibeNix.Droid.Fragments.Utils
{
    public class DirectionsJSONParser
    {
        /// <summary>
        /// A list for a route is appended to the result at the end of each of its legs. Callers
        /// receive the route list, never null, even when the input has no "routes" array.
        /// </summary>
        public List<List<Dictionary<string, string>>> parse(JSONObject jObject)
        {

            List<List<Dictionary<string, string>>> routes = new List<List<Dictionary<string, string>>>();
            JSONArray jRoutes = null;
            JSONArray jLegs = null;
            JSONArray jSteps = null;

            try
            {

                // A missing "routes" key throws a JSONException, which is caught below, so the
                // method returns an empty list.
                jRoutes = jObject.GetJSONArray("routes");

                /** Traversing all routes */
                for (int i = 0; i < jRoutes.Length(); i++)
                {
                    jLegs = ((JSONObject)jRoutes.Get(i)).GetJSONArray("legs");
                    List<Dictionary<string, string>> path = new List<Dictionary<string, string>>();

                    /** Traversing all legs */
                    for (int j = 0; j < jLegs.Length(); j++)
                    {
                        jSteps = ((JSONObject)jLegs.Get(j)).GetJSONArray("steps");

                        /** Traversing all steps */
                        for (int k = 0; k < jSteps.Length(); k++)
                        {
                            string polyline = "";
                            // The casts assume each step holds a "polyline" object with a string
                            // "points" value. A different shape throws, and the catch then ends
                            // the whole parse.
                            polyline = (string)((JSONObject)((JSONObject)jSteps.Get(k)).Get("polyline")).Get("points");
                            List<LatLng> list = decodePoly(polyline);

                            /** Traversing all points */
                            for (int l = 0; l < list.Count; l++)
                            {
                                Dictionary<string, string> hm = new Dictionary<string, string>();
                                // Formatting with en-US gives strings like "38.5" whatever the
                                // device locale is.
                                hm.Add("lat", ((list[l]).Latitude).ToString(CultureInfo.GetCultureInfo("en-US")));
                                hm.Add("lng", ((list[l]).Longitude).ToString(CultureInfo.GetCultureInfo("en-US")));
                                path.Add(hm);
                            }
                        }
                        routes.Add(path);
                    }
                }

            }
            catch (JSONException e)
            {

            }
            catch (Exception e)
            {

            }
            return routes;
        }

        /**
         * Method to decode polyline
         * */
        private List<LatLng> decodePoly(String encoded)
        {

            // Decodes the polyline format. Values come in 5-bit chunks, each carried by a
            // character offset by 63, and consecutive points store only their differences from the
            // previous point, which are summed in lat and lng.
            List<LatLng> poly = new List<LatLng>();
            int index = 0, len = encoded.Length;
            int lat = 0, lng = 0;

            while (index < len)
            {
                int b, shift = 0, result = 0;
                do
                {
                    // Subtracting 63 gives the chunk value. A value of 32 or more means more
                    // chunks follow, and the low 5 bits are shifted into place. For example '_'
                    // (95) gives 32, so a continuation chunk with payload 0 follows.
                    b = encoded[index++] - 63;
                    result |= (b & 0x1f) << shift;
                    shift += 5;
                } while (b >= 0x20);
                // The lowest bit holds the sign. Result 2 gives +1, and result 1 gives ~0, which
                // is -1. For example 'A' (65) gives b = 2, so dlat is +1.
                int dlat = ((result & 1) != 0 ? ~(result >> 1) : (result >> 1));
                lat += dlat;

                shift = 0;
                result = 0;
                do
                {
                    b = encoded[index++] - 63;
                    result |= (b & 0x1f) << shift;
                    shift += 5;
                } while (b >= 0x20);
                int dlng = ((result & 1) != 0 ? ~(result >> 1) : (result >> 1));
                lng += dlng;

                // Values are stored as integers scaled by 100000, so a running total of 1 becomes
                // 0.00001 degrees.
                LatLng p = new LatLng((((double)lat / 1E5)),
                        (((double)lng / 1E5)));
                poly.Add(p);
            }

            return poly;
        }
    }
}
