/*
 * Validates an mReport so that mName is non-empty and at most 500 characters, reporting failures
 * under the name 验证项目.
 */
using FreeSql.DataAnnotations;
using FluentValidation;
using talvania.lib.winformcls;

namespace talvania.xnyz.model
{
    public class mReportValidator : AbstractValidator<mReport>
    {
        public mReportValidator()
        {
            RuleFor(a => a.mName).NotEmpty().MaximumLength(500).WithName("验证项目");
        }
    }
}
