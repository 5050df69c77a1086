using System;
using System.Collections.Generic;

namespace SOLRITRA.SimpleLib.Placement
{
    /// <summary>
    /// This is a class for the placement test project.
    /// </summary>
    public class PlacementTestProject
    {
        /// <summary>
        /// This is the start date for the project.
        /// </summary>
        public DateTime StartDate { get; set; }
        /// <summary>
        /// This is the end date for the project.
        /// </summary>
        public DateTime EndDate { get; set; }
        /// <summary>
        /// The activities that make the project.
        /// </summary>
        public List<PlacementActivity> Activities { get; set; } = new List<PlacementActivity>();
    }

    /// <summary>
    /// This is a class with static methods to generate test projects.
    /// </summary>
    public class PlacementTestProjects
    {
        /// <summary>
        /// This is a method that generates an activity for our test projects.
        /// </summary>
        /// <param name="actAmount">The actual amount.</param>
        /// <param name="duration">The duration.</param>
        /// <param name="slack">The schedule slack.</param>
        /// <param name="earlyStart">The early start date for the activity.</param>
        /// <returns>A PlacementActivity object.</returns>
        private static PlacementActivity createActivity(decimal actAmount, int duration, int slack, DateTime earlyStart)
        {
            // The finish is set to start plus duration minus 1, so the inclusive day count equals
            // the duration. Example: start Mar 14 with duration 5 gives Mar 18, which is 5 days. A
            // duration of 0 makes the finish equal the start.
            int TestDuration = duration;

            if (TestDuration > 0)
            {
                TestDuration--;
            }

            // The late dates are the early dates shifted by slack, keeping the same length.
            PlacementActivity act = new PlacementActivity()
            {
                Duration = duration,
                EarlyStart = earlyStart,
                LateStart = earlyStart.AddDays(slack),
                EarlyFinish = earlyStart.AddDays(TestDuration),
                LateFinish = earlyStart.AddDays(slack).AddDays(TestDuration),
                TotalAmount = actAmount
            };
            return act;
        }

        /// <summary>
        /// This is a method to generate a test project with the given values.
        /// </summary>
        public static PlacementTestProject TestCase1()
        {
            // StartDate and EndDate are relative to now, while the activities use fixed 2018
            // dates. The activity amounts total 60000.
            PlacementTestProject testProject = new PlacementTestProject() { StartDate = DateTime.Now.AddDays(-1000), EndDate = DateTime.Now.AddDays(-250) };
            // With slack 4 and duration 5, every early and late window stays inside one month,
            // e.g. the late dates run from Mar 18 to Mar 22.
            var act1 = createActivity(10000, 5, 4, new DateTime(2018, 3, 14));
            var act2 = createActivity(20000, 5, 4, new DateTime(2018, 2, 14));
            var act3 = createActivity(30000, 5, 4, new DateTime(2018, 1, 14));
            testProject.Activities.Add(act1);
            testProject.Activities.Add(act2);
            testProject.Activities.Add(act3);
            return testProject;
        }

        /// <summary>
        /// This is a method to generate a test project with the given values.
        /// </summary>
        public static PlacementTestProject TestCase2()
        {
            PlacementTestProject testProject = new PlacementTestProject() { StartDate = DateTime.Now.AddDays(-1000), EndDate = DateTime.Now.AddDays(-250) };
            // Slack 20 pushes the late dates into the next month, e.g. Jan 14 plus 20 days gives a
            // late start of Feb 3.
            var act1 = createActivity(10000, 5, 20, new DateTime(2018, 3, 14));
            var act2 = createActivity(20000, 5, 20, new DateTime(2018, 2, 14));
            var act3 = createActivity(30000, 5, 20, new DateTime(2018, 1, 14));
            testProject.Activities.Add(act1);
            testProject.Activities.Add(act2);
            testProject.Activities.Add(act3);
            return testProject;
        }

        /// <summary>
        /// This is a method to generate a test project with the given values.
        /// </summary>
        public static PlacementTestProject TestCase3()
        {
            PlacementTestProject testProject = new PlacementTestProject() { StartDate = DateTime.Now.AddDays(-1000), EndDate = DateTime.Now.AddDays(-250) };
            // Duration 20 makes each activity span two months, e.g. Jan 14 to Feb 2 and Feb 14 to
            // Mar 5.
            var act1 = createActivity(10000, 20, 4, new DateTime(2018, 3, 14));
            var act2 = createActivity(20000, 20, 4, new DateTime(2018, 2, 14));
            var act3 = createActivity(30000, 20, 4, new DateTime(2018, 1, 14));
            testProject.Activities.Add(act1);
            testProject.Activities.Add(act2);
            testProject.Activities.Add(act3);
            return testProject;
        }
    }
}
