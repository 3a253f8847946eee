// Stand-in for the host CAD program's failure handling and UI API (Autodesk.Revit.DB, Autodesk.Revit.UI): only the
// members this suite calls; the caller builds the failures. Not the host's code.
namespace Autodesk.Revit.DB
{
    public enum FailureProcessingResult
    {
        Continue,
        ProceedWithCommit,
        ProceedWithRollBack,
        WaitForUserInput
    }

    public enum FailureResolutionType
    {
        Default,
        DeleteElements,
        UnlockConstraints
    }

    public class FailureDefinitionId
    {
        public FailureDefinitionId(Guid guid)
        {
            Guid = guid;
        }

        public Guid Guid { get; }
        public static bool operator ==(FailureDefinitionId a, FailureDefinitionId b) => Equals(a, b);
        public static bool operator !=(FailureDefinitionId a, FailureDefinitionId b) => !Equals(a, b);
        public override bool Equals(object obj) => obj is FailureDefinitionId other && other.Guid == Guid;
        public override int GetHashCode() => Guid.GetHashCode();
    }

    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static FailureDefinitionId CannotMakeTypeCB { get; } =
                new FailureDefinitionId(new Guid("4d3f5a7c-0b1e-4c6a-9f32-6a1d2b8e7c10"));
        }
    }

    public class FailureMessageAccessor
    {
        private readonly FailureDefinitionId _failureDefinitionId;

        public FailureMessageAccessor(FailureDefinitionId failureDefinitionId, params FailureResolutionType[] attemptedResolutionTypes)
        {
            _failureDefinitionId = failureDefinitionId;
            AttemptedResolutionTypes = attemptedResolutionTypes;
        }

        internal IList<FailureResolutionType> AttemptedResolutionTypes { get; }
        public FailureDefinitionId GetFailureDefinitionId() => _failureDefinitionId;
    }

    public class FailuresAccessor
    {
        private readonly IList<FailureMessageAccessor> _messages;

        public FailuresAccessor(params FailureMessageAccessor[] messages)
        {
            _messages = messages;
        }

        public IList<FailureMessageAccessor> GetFailureMessages() => _messages;

        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor message) =>
            message.AttemptedResolutionTypes;
    }

    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }
}

namespace Autodesk.Revit.UI
{
    using Autodesk.Revit.DB;

    public class UIDocument
    {
        public UIDocument(Document document)
        {
            Document = document;
        }

        public Document Document { get; }
        public View ActiveView { get; set; }
    }

    public static class TaskDialog
    {
        /// <summary>Prints the dialog instead of showing it.</summary>
        public static void Show(string title, string mainInstruction) => Console.WriteLine($"{title}: {mainInstruction}");
    }
}
