// Stand-in for the maker's framework module VallaLio.Business.Survey (not on any registry): the survey and
// the survey response that the survey-franchise contract names.
using System;

namespace VallaLio.Business.Survey.Service.SurveyContext
{
    [Serializable]
    public class SurveyDto
    {
    }
}

namespace VallaLio.Business.Survey.Service.SurveyResponseContext
{
    [Serializable]
    public class SurveyResponseDto
    {
    }
}
