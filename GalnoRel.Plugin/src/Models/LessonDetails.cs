/*
 * Holds the data for one lesson view: the lesson summary with user info, its script, the
 * neighbouring lessons with flags saying whether each exists, and related courses.
 */
using GalnoRel.Dto;
using System.Collections.Generic;

namespace GalnoRel.Plugin.Models
{
    public class LessonDetails : BaseDetails
    {

        public LessonDetailsWithUserInfoDto? Summary { get; set; }
        public string? Script { get; set; }

        public CourseNextAndPreviousLessonsDto? NextAndPrevious { get; set; }
        public bool HasNextLesson { get; set; }

        public bool HasPreviousLesson { get; set; }
        public IEnumerable<ShortContentDto> Courses { get; set; }
    }
}
