/*
 * Tests the Solmevex.Maps controls without a phone. The Send methods that a renderer calls on Pin
 * and Map must raise the matching events with their arguments, and Coordinate must compare by
 * value and convert to a string.
 */
using System;
using Solmevex.Maps;
using Xunit;

namespace CylaLia.Tests
{
    public class MapControlTests
    {
        [Fact]
        public void DragAndClickReachSubscribersWithTheirState()
        {
            var pin = new Pin();
            var states = new System.Collections.Generic.List<AnnotationDragState>();
            var clicks = 0;
            // Drag states are recorded in the order they are raised.
            pin.Drag += (s, e) => states.Add(e.State);
            pin.Clicked += (s, e) => clicks++;

            pin.SendDrag(AnnotationDragState.Starting);
            pin.SendDrag(AnnotationDragState.Ending);
            pin.SendClicked();

            Assert.Equal(new[] { AnnotationDragState.Starting, AnnotationDragState.Ending }, states);
            Assert.Equal(1, clicks);
        }

        [Fact]
        public void CoordinatesCompareByValue()
        {
            var map = new Map { Center = new Coordinate(31.2304, 121.4737) };
            var pin = new Pin { Coordinate = new Coordinate(31.2304, 121.4737) };

            // The two coordinates are built separately from the same numbers, so == must compare
            // values, not references.
            Assert.True(pin.Coordinate == map.Center);
            Assert.False(pin.Coordinate != map.Center);
            map.Center = new Coordinate(31.2304, 121.48);
            Assert.True(pin.Coordinate != map.Center);
            // The string cast gives latitude, a comma and a space, then longitude; 121.48 prints
            // without trailing zeros.
            Assert.Equal("31.2304, 121.48", (string)map.Center);
        }

        [Fact]
        public void RendererSendsReachTheMapEventsWithTheirArguments()
        {
            var map = new Map();
            var raised = "";
            RouteSearchResult found = null;
            map.Loaded += (s, e) => raised += "loaded ";
            map.StatusChanged += (s, e) => raised += "status ";
            map.LongClicked += (s, e) => raised += "long ";
            map.RouteFound += (s, e) => found = e.SearchResult;

            map.SendLoaded();
            map.SendStatusChanged();
            map.SendLongClicked();
            map.SendRouteFound(new RouteSearchResult { Distance = 420, Duration = 6 });

            // The concatenated names show that each Send raised exactly its own event, once and in
            // order.
            Assert.Equal("loaded status long ", raised);
            Assert.Equal(420, found.Distance);
            Assert.Equal(6, found.Duration);
        }
    }
}
