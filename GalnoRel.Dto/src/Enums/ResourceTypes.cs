/*
 * Kinds of resource a lesson can carry, each with a Display description as its readable label.
 * Values are single bits from 1 (Image) to 16384 (Document), fifteen in all. The enum has no Flags
 * attribute, so a combined value like Image | Link = 9 prints as 9 rather than as names.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace GalnoRel.Dto.Enums
{
    /// <summary>
    /// The types of resources that can be attached to a lesson
    /// </summary>
    [DataContract]
    public enum ResourceTypes
    {
        [EnumMember, Display(Description = "Image")] Image = 1,
        [EnumMember, Display(Description = "Exercise File")] ExerciseFile = 2,
        [EnumMember, Display(Description = "Demo File")] DemoFile = 4,
        [EnumMember, Display(Description = "Link")] Link = 8,
        [EnumMember, Display(Description="Exercise File Download Course")]ExerciseFileDownloadCourse = 16,
        [EnumMember, Display(Description="Exercise File Download Assessment")]ExerciseFileDownloadAssessment=32,
        [EnumMember, Display(Description = "Iso File")]IsoFile = 64,
        /// <summary>
        /// Values 128 to 1024 cover the raw video, captions and audio and the post-processed video.
        /// </summary>
        [EnumMember, Display(Description = "Raw Video")]RawVideo = 128,
        [EnumMember, Display(Description = "Raw Captions")] RawCaptions = 256,
        [EnumMember, Display(Description = "Raw Audio")] RawAudio = 512,
        [EnumMember, Display(Description = "Post Processed Video")] PostProcessedVideo = 1024,
        [EnumMember, Display(Description = "Lesson Exercise")] LessonExercise = 2048,
        [EnumMember, Display(Description = "Lesson Resource")] LessonResource = 4096,
        [EnumMember, Display(Description = "Style Sheet")] StyleSheet = 8192,
        [EnumMember, Display(Description = "Document")] Document = 16384
    }
}
