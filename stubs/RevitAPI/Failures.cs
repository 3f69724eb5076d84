// Stand-in for the Revit API (RevitAPI.dll), failure processing: the preprocessor interface and
// the accessors Revit hands it. Revit is a host program that cannot run here; an accessor is built
// from the failure messages it reports, and each message from its definition id and the
// resolution types already tried on it.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public enum FailureProcessingResult
    {
        Continue,
        ProceedWithRollBack
    }

    public enum FailureResolutionType
    {
        Default,
        DeleteElements
    }

    public class FailureDefinitionId
    {
        public FailureDefinitionId(Guid guid)
        {
            Guid = guid;
        }

        public Guid Guid { get; }

        public override bool Equals(object obj) => obj is FailureDefinitionId other && other.Guid == Guid;

        public override int GetHashCode() => Guid.GetHashCode();

        public static bool operator ==(FailureDefinitionId a, FailureDefinitionId b) => Equals(a, b);

        public static bool operator !=(FailureDefinitionId a, FailureDefinitionId b) => !Equals(a, b);
    }

    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static FailureDefinitionId CannotMakeTypeCB { get; } =
                new FailureDefinitionId(new Guid("3e2c2a6e-6f0b-4a51-9a4e-7f1a1c0c2b01"));
        }
    }

    public class FailureMessageAccessor
    {
        private readonly FailureDefinitionId _definitionId;

        public FailureMessageAccessor(FailureDefinitionId definitionId, params FailureResolutionType[] attemptedResolutions)
        {
            _definitionId = definitionId;
            AttemptedResolutionTypes = attemptedResolutions;
        }

        internal IList<FailureResolutionType> AttemptedResolutionTypes { get; }

        public FailureDefinitionId GetFailureDefinitionId() => _definitionId;
    }

    public class FailuresAccessor
    {
        private readonly IList<FailureMessageAccessor> _messages;

        public FailuresAccessor(IList<FailureMessageAccessor> messages)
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
