/*
 * Holds a store's KPI settings (an on/off flag, time-block sizing, two per-block averages, eight
 * kitchen and eight delivery workload thresholds, and four badge metric choices) together with a
 * nested FluentValidation validator. The validator has one Must rule for each of the sixteen
 * threshold properties. Each rule reads sibling values from the root object, so together they
 * enforce DangerBelow ≤ FirstWarningStart < FirstWarningEnd ≤ SuccessStart ≤ SuccessEnd ≤
 * LastWarningStart < LastWarningEnd ≤ DangerAbove, plus SuccessEnd < DangerAbove. Kitchen and
 * delivery sets are checked separately with identical comparisons. A failing rule writes its
 * reason into a "Message" argument, which the shared "{PropertyName} {Message}." template turns
 * into the error text.
 */
using DalleRio.Web.Domain.Enums.KPIs;

using FluentValidation;

namespace DalleRio.Web.Components.Store.Setting.Model;
/// <summary>
/// A mutable model whose values are only checked when a KPISettings.Validator runs over it. A new
/// instance has every threshold at 0 and fails validation: DangerAbove must be strictly above
/// SuccessEnd, and FirstWarningStart strictly below FirstWarningEnd. A passing kitchen set is
/// DangerBelow 10, FirstWarning 20–40, Success 50–70, LastWarning 80–90, DangerAbove 100.
/// </summary>
public class KPISettings
{
    /// <summary>
    /// No rule in the validator is conditioned on this flag, so the thresholds are validated even
    /// when it is false.
    /// </summary>
    public bool KPIIsEnabled { get; set; }
    /// <summary>
    /// The validator places no rule on this value, so zero or a negative number passes.
    /// </summary>
    public int ForeSightTimeBlockSizeInMinutes { get; set; }
    /// <summary>
    /// No validation rule covers this average either; any int is accepted.
    /// </summary>
    public int AverageRevenuePerKitchenEmployeePerTimeBlock { get; set; }
    /// <summary>
    /// No validation rule covers this average; any int is accepted.
    /// </summary>
    public int AverageNumberOfOrdersPerCourierPerTimeBlock { get; set; }

    // Kitchen Workload
    public int KitchenWorkloadThresholdValueDangerBelow { get; set; }
    /// <summary>
    /// Upper danger limit for the kitchen. It must be at least DangerBelow and LastWarningEnd, and
    /// strictly greater than SuccessEnd. No rule keeps any threshold within 0–100, even though the
    /// messages print them with a percent sign.
    /// </summary>
    public int KitchenWorkloadThresholdValueDangerAbove { get; set; }

    /// <summary>
    /// The first warning band starts at or above DangerBelow and must end strictly after it starts,
    /// so it always spans at least one unit.
    /// </summary>
    public int KitchenWorkloadThresholdValueFirstWarningPercentStartLimit { get; set; }
    public int KitchenWorkloadThresholdValueFirstWarningPercentEndLimit { get; set; }

    /// <summary>
    /// The last warning band starts at or above SuccessEnd and must end strictly after it starts.
    /// Its end may equal DangerAbove but not exceed it.
    /// </summary>
    public int KitchenWorkloadThresholdValueLastWarningPercentStartLimit { get; set; }
    public int KitchenWorkloadThresholdValueLastWarningPercentEndLimit { get; set; }

    /// <summary>
    /// The success band lies between the two warning bands. Its start is at least FirstWarningEnd;
    /// its end is at most LastWarningStart and strictly below DangerAbove.
    /// </summary>
    public int KitchenWorkloadThresholdValueSuccessStartLimit { get; set; }
    public int KitchenWorkloadThresholdValueSuccessEndLimit { get; set; }

    // Delivery Workload
    public int DeliveryWorkloadThresholdValueDangerBelow { get; set; }
    /// <summary>
    /// Delivery thresholds follow exactly the same ordering as the kitchen ones and are checked by
    /// their own set of rules. No rule compares a delivery value with a kitchen value.
    /// </summary>
    public int DeliveryWorkloadThresholdValueDangerAbove { get; set; }

    /// <summary>
    /// Same constraints as the kitchen first warning band: start ≥ DangerBelow and start &lt; end.
    /// </summary>
    public int DeliveryWorkloadThresholdValueFirstWarningPercentStartLimit { get; set; }
    public int DeliveryWorkloadThresholdValueFirstWarningPercentEndLimit { get; set; }

    /// <summary>
    /// Same constraints as the kitchen last warning band: start ≥ SuccessEnd, start &lt; end, end ≤
    /// DangerAbove.
    /// </summary>
    public int DeliveryWorkloadThresholdValueLastWarningPercentStartLimit { get; set; }
    public int DeliveryWorkloadThresholdValueLastWarningPercentEndLimit { get; set; }

    /// <summary>
    /// Same constraints as the kitchen success band: start ≥ FirstWarningEnd, end ≤
    /// LastWarningStart, end &lt; DangerAbove.
    /// </summary>
    public int DeliveryWorkloadThresholdValueSuccessStartLimit { get; set; }
    public int DeliveryWorkloadThresholdValueSuccessEndLimit { get; set; }

    // Badges
    public KPIMetricTypes MetricBadge1 { get; set; }
    /// <summary>
    /// None of the badge slots is validated, so two slots may hold the same metric, and an int cast
    /// to an undefined KPIMetricTypes value also passes.
    /// </summary>
    public KPIMetricTypes MetricBadge2 { get; set; }
    public KPIMetricTypes MetricBadge3 { get; set; }
    public KPIMetricTypes MetricBadge4 { get; set; }

    /// <summary>
    /// Each rule uses the Must overload that receives the root object, the property value and the
    /// validation context. That lets it compare against siblings and fill the message argument.
    /// Rules are independent, so one misplaced value can produce errors on several properties at
    /// once.
    /// </summary>
    public class Validator : AbstractValidator<KPISettings>
    {
        /// <summary>
        /// Registers the eight kitchen rules, then the eight delivery rules. Nothing else is
        /// configured, so every rule runs on every validation.
        /// </summary>
        public Validator()
        {
            // DangerBelow must not exceed DangerAbove or FirstWarningStart. The combined branch is
            // tested first so that, when both are broken, a single message names both. The later
            // branches are reached only when at most one of the two holds.
            RuleFor(x => x.KitchenWorkloadThresholdValueDangerBelow)
                .Must((rootObject, obj, context) =>
            {
                // Example: DangerBelow 30, DangerAbove 100, FirstWarningStart 20. This test is
                // false because 30 > 100 fails, so control falls through to the third check, which
                // fires.
                if (obj > rootObject.KitchenWorkloadThresholdValueDangerAbove && obj > rootObject.KitchenWorkloadThresholdValueFirstWarningPercentStartLimit)
                {
                    // AppendArgument fills the {Message} placeholder of the WithMessage template
                    // below. The current limits are inlined with a % sign so the user sees the
                    // conflicting value.
                    context.MessageFormatter.AppendArgument("Message", $"mustn't higher than Danger Above ({rootObject.KitchenWorkloadThresholdValueDangerAbove}%) and Warning Percentage({rootObject.KitchenWorkloadThresholdValueFirstWarningPercentStartLimit}%)");
                    // Returning false marks the property invalid. The argument set just above is
                    // what appears in the resulting error.
                    return false;
                }
                if (obj > rootObject.KitchenWorkloadThresholdValueDangerAbove)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't higher than Danger Above ({rootObject.KitchenWorkloadThresholdValueDangerAbove}%)");
                    return false;
                }
                if (obj > rootObject.KitchenWorkloadThresholdValueFirstWarningPercentStartLimit)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't higher than Warning Percentage({rootObject.KitchenWorkloadThresholdValueFirstWarningPercentStartLimit}%)");
                    return false;
                }
                // All comparisons are on ints, so no rounding is involved. Equal values pass every
                // check in this rule.
                return true;
            })
                .WithMessage("{PropertyName} {Message}.");

            // DangerAbove must be ≥ DangerBelow, ≥ LastWarningEnd and > SuccessEnd. The combined
            // branch covers only the first two. The SuccessEnd check runs last, so if another
            // check also fails, only that other failure is reported here.
            RuleFor(x => x.KitchenWorkloadThresholdValueDangerAbove)
                .Must((rootObject, obj, context) =>
            {
                // Both limits must be violated for the joint message. If only one is, the next two
                // branches report it alone.
                if (obj < rootObject.KitchenWorkloadThresholdValueDangerBelow && obj < rootObject.KitchenWorkloadThresholdValueLastWarningPercentEndLimit)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't lower than Danger Below({rootObject.KitchenWorkloadThresholdValueDangerBelow}%) and Warning Percentage({rootObject.KitchenWorkloadThresholdValueLastWarningPercentEndLimit}%)");
                    return false;
                }
                if (obj < rootObject.KitchenWorkloadThresholdValueDangerBelow)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't lower than Danger Below({rootObject.KitchenWorkloadThresholdValueDangerBelow}%)");
                    return false;
                }
                if (obj < rootObject.KitchenWorkloadThresholdValueLastWarningPercentEndLimit)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't lower than Warning Percentage({rootObject.KitchenWorkloadThresholdValueLastWarningPercentEndLimit}%)");
                    return false;
                }
                // Strict comparison: with SuccessEnd 70, a DangerAbove of 70 fails and 71 passes.
                // The SuccessEnd rule checks the same pair from its side.
                if (obj <= rootObject.KitchenWorkloadThresholdValueSuccessEndLimit)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't lower than or equal Success Percentage({rootObject.KitchenWorkloadThresholdValueSuccessEndLimit}%)");
                    return false;
                }
                // Reached only when DangerAbove clears all four limits.
                return true;
            })
            .WithMessage("{PropertyName} {Message}.");

            // FirstWarningStart must be ≥ DangerBelow and strictly < FirstWarningEnd. With
            // DangerBelow 10 and FirstWarningEnd 40, values 10 through 39 pass and 40 fails.
            RuleFor(x => x.KitchenWorkloadThresholdValueFirstWarningPercentStartLimit)
               .Must((rootObject, obj, context) =>
           {
               // The >= here is what makes the first warning band non-empty. The FirstWarningEnd
               // rule does not check against the start, so only this rule catches a reversed band.
               if (obj < rootObject.KitchenWorkloadThresholdValueDangerBelow && obj >= rootObject.KitchenWorkloadThresholdValueFirstWarningPercentEndLimit)
               {
                   context.MessageFormatter.AppendArgument("Message", $"mustn't lower than Danger Percentage({rootObject.KitchenWorkloadThresholdValueDangerBelow}%) and mustn't higher than or equal Warning Percentage({rootObject.KitchenWorkloadThresholdValueFirstWarningPercentEndLimit}%)");
                   return false;
               }
               if (obj < rootObject.KitchenWorkloadThresholdValueDangerBelow)
               {
                   context.MessageFormatter.AppendArgument("Message", $"mustn't lower than Danger Percentage({rootObject.KitchenWorkloadThresholdValueDangerBelow}%)");
                   return false;
               }
               // Equality fails: a band whose start equals its end is rejected.
               if (obj >= rootObject.KitchenWorkloadThresholdValueFirstWarningPercentEndLimit)
               {
                   context.MessageFormatter.AppendArgument("Message", $"mustn't higher than or equal Warning Percentage({rootObject.KitchenWorkloadThresholdValueFirstWarningPercentEndLimit}%)");
                   return false;
               }
               return true;
           })
           .WithMessage("{PropertyName} {Message}.");

            // FirstWarningEnd must be strictly below LastWarningStart and at most SuccessStart.
            // Touching the success band is allowed; touching the last warning band is not.
            RuleFor(x => x.KitchenWorkloadThresholdValueFirstWarningPercentEndLimit)
                .Must((rootObject, obj, context) =>
            {
                // Joint failure: with LastWarningStart 80 and SuccessStart 50, a FirstWarningEnd
                // of 85 trips both conditions and gets this message.
                if (obj >= rootObject.KitchenWorkloadThresholdValueLastWarningPercentStartLimit && obj > rootObject.KitchenWorkloadThresholdValueSuccessStartLimit)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't higher than or equal Warning Percentage({rootObject.KitchenWorkloadThresholdValueLastWarningPercentStartLimit}%) and mustn't higher than Success Percentage({rootObject.KitchenWorkloadThresholdValueSuccessStartLimit}%)");
                    return false;
                }
                if (obj >= rootObject.KitchenWorkloadThresholdValueLastWarningPercentStartLimit)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't higher than or equal Warning Percentage({rootObject.KitchenWorkloadThresholdValueLastWarningPercentStartLimit}%)");
                    return false;
                }
                // Mirrors the SuccessStart rule's check against FirstWarningEnd, so a swapped pair
                // is reported on both properties.
                if (obj > rootObject.KitchenWorkloadThresholdValueSuccessStartLimit)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't higher than Success Percentage({rootObject.KitchenWorkloadThresholdValueSuccessStartLimit}%)");
                    return false;
                }
                return true;
            })
            .WithMessage("{PropertyName} {Message}.");

            // LastWarningStart must be strictly below LastWarningEnd and at least SuccessEnd. With
            // SuccessEnd 70 and LastWarningEnd 90, values 70 through 89 pass.
            RuleFor(x => x.KitchenWorkloadThresholdValueLastWarningPercentStartLimit)
                .Must((rootObject, obj, context) =>
            {
                // Checked first so that a start that is both too high and too low relative to the
                // two limits gets one combined message.
                if (obj >= rootObject.KitchenWorkloadThresholdValueLastWarningPercentEndLimit && obj < rootObject.KitchenWorkloadThresholdValueSuccessEndLimit)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't higher than or equal Warning Percentage({rootObject.KitchenWorkloadThresholdValueLastWarningPercentEndLimit}%) and mustn't lower than Success Percentage({rootObject.KitchenWorkloadThresholdValueSuccessEndLimit}%)");
                    return false;
                }
                if (obj >= rootObject.KitchenWorkloadThresholdValueLastWarningPercentEndLimit)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't higher than or equal Warning Percentage({rootObject.KitchenWorkloadThresholdValueLastWarningPercentEndLimit}%)");
                    return false;
                }
                // Equality passes: the last warning band may begin exactly where the success band
                // ends.
                if (obj < rootObject.KitchenWorkloadThresholdValueSuccessEndLimit)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't lower than Success Percentage({rootObject.KitchenWorkloadThresholdValueSuccessEndLimit}%)");
                    return false;
                }
                return true;
            })
            .WithMessage("{PropertyName} {Message}.");

            // LastWarningEnd must be strictly above LastWarningStart and at most DangerAbove. With
            // LastWarningStart 80 and DangerAbove 100, values 81 through 100 pass.
            RuleFor(x => x.KitchenWorkloadThresholdValueLastWarningPercentEndLimit)
                .Must((rootObject, obj, context) =>
            {
                // The joint branch needs both violations. It can only fire when LastWarningStart
                // is itself above DangerAbove.
                if (obj <= rootObject.KitchenWorkloadThresholdValueLastWarningPercentStartLimit && obj > rootObject.KitchenWorkloadThresholdValueDangerAbove)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't lower than or equal Warning Percentage({rootObject.KitchenWorkloadThresholdValueLastWarningPercentStartLimit}%) and mustn't higher than Danger Above({rootObject.KitchenWorkloadThresholdValueDangerAbove}%)");
                    return false;
                }
                if (obj <= rootObject.KitchenWorkloadThresholdValueLastWarningPercentStartLimit)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't lower than or equal Warning Percentage({rootObject.KitchenWorkloadThresholdValueLastWarningPercentStartLimit}%)");
                    return false;
                }
                // Equal to DangerAbove is allowed, so the last warning band may run right up to
                // the danger limit.
                if (obj > rootObject.KitchenWorkloadThresholdValueDangerAbove)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't higher than Danger Above({rootObject.KitchenWorkloadThresholdValueDangerAbove}%)");
                    return false;
                }
                return true;
            })
            .WithMessage("{PropertyName} {Message}.");

            // Equal to SuccessEnd is allowed, so the success band may be a single value. It may
            // not be below FirstWarningEnd, which is the mirror of the FirstWarningEnd rule's check
            // against SuccessStart.
            RuleFor(x => x.KitchenWorkloadThresholdValueSuccessStartLimit)
                .Must((rootObject, obj, context) =>
            {
                // Both conditions can hold at once only when SuccessEnd is below FirstWarningEnd,
                // that is, when the bands themselves are out of order.
                if (obj > rootObject.KitchenWorkloadThresholdValueSuccessEndLimit && obj < rootObject.KitchenWorkloadThresholdValueFirstWarningPercentEndLimit)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't higher than Success Percentage({rootObject.KitchenWorkloadThresholdValueSuccessEndLimit}%) and mustn't lower than Warning Percentage({rootObject.KitchenWorkloadThresholdValueFirstWarningPercentEndLimit}%)");
                    return false;
                }
                if (obj > rootObject.KitchenWorkloadThresholdValueSuccessEndLimit)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't higher than Success Percentage({rootObject.KitchenWorkloadThresholdValueSuccessEndLimit}%)");
                    return false;
                }
                // Same constraint as the FirstWarningEnd rule's check against SuccessStart, seen
                // from the other side.
                if (obj < rootObject.KitchenWorkloadThresholdValueFirstWarningPercentEndLimit)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't lower than Warning Percentage({rootObject.KitchenWorkloadThresholdValueFirstWarningPercentEndLimit}%)");
                    return false;
                }
                return true;
            })
            .WithMessage("{PropertyName} {Message}.");

            // SuccessEnd must be strictly below DangerAbove and at most LastWarningStart. Together
            // with the SuccessStart rule this places the success band entirely between the warning
            // bands.
            RuleFor(x => x.KitchenWorkloadThresholdValueSuccessEndLimit)
                .Must((rootObject, obj, context) =>
            {
                // Example: DangerAbove 100, LastWarningStart 80, SuccessEnd 100. Both conditions
                // hold, so this joint message is produced.
                if (obj >= rootObject.KitchenWorkloadThresholdValueDangerAbove && obj > rootObject.KitchenWorkloadThresholdValueLastWarningPercentStartLimit)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't higher than or equal Danger Above({rootObject.KitchenWorkloadThresholdValueDangerAbove}%) and mustn't higher than Warning Percentage({rootObject.KitchenWorkloadThresholdValueLastWarningPercentStartLimit}%)");
                    return false;
                }
                if (obj >= rootObject.KitchenWorkloadThresholdValueDangerAbove)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't higher than or equal Danger Above({rootObject.KitchenWorkloadThresholdValueDangerAbove}%)");
                    return false;
                }
                // Equality passes, matching the LastWarningStart rule, which rejects only a start
                // below SuccessEnd.
                if (obj > rootObject.KitchenWorkloadThresholdValueLastWarningPercentStartLimit)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't higher than Warning Percentage({rootObject.KitchenWorkloadThresholdValueLastWarningPercentStartLimit}%)");
                    return false;
                }
                return true;
            })
            .WithMessage("{PropertyName} {Message}.");


            // The delivery rules repeat the kitchen comparisons one for one on the
            // Delivery-prefixed properties. Changing the ordering rules means editing both blocks
            // the same way.
            RuleFor(x => x.DeliveryWorkloadThresholdValueDangerBelow)
              .Must((rootObject, obj, context) =>
          {
              // As for the kitchen: DangerBelow must be at most DangerAbove and at most
              // FirstWarningStart. The joint message is produced only when both are exceeded.
              if (obj > rootObject.DeliveryWorkloadThresholdValueDangerAbove && obj > rootObject.DeliveryWorkloadThresholdValueFirstWarningPercentStartLimit)
              {
                  context.MessageFormatter.AppendArgument("Message", $"mustn't higher than Danger Above ({rootObject.DeliveryWorkloadThresholdValueDangerAbove}%) and Warning Percentage({rootObject.DeliveryWorkloadThresholdValueFirstWarningPercentStartLimit}%)");
                  return false;
              }
              if (obj > rootObject.DeliveryWorkloadThresholdValueDangerAbove)
              {
                  context.MessageFormatter.AppendArgument("Message", $"mustn't higher than Danger Above ({rootObject.DeliveryWorkloadThresholdValueDangerAbove}%)");
                  return false;
              }
              if (obj > rootObject.DeliveryWorkloadThresholdValueFirstWarningPercentStartLimit)
              {
                  context.MessageFormatter.AppendArgument("Message", $"mustn't higher than Warning Percentage({rootObject.DeliveryWorkloadThresholdValueFirstWarningPercentStartLimit}%)");
                  return false;
              }
              return true;
          })
              .WithMessage("{PropertyName} {Message}.");

            // As for the kitchen: the combined branch covers DangerBelow and LastWarningEnd, and
            // the SuccessEnd check comes last.
            RuleFor(x => x.DeliveryWorkloadThresholdValueDangerAbove)
                .Must((rootObject, obj, context) =>
            {
                if (obj < rootObject.DeliveryWorkloadThresholdValueDangerBelow && obj < rootObject.DeliveryWorkloadThresholdValueLastWarningPercentEndLimit)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't lower than Danger Below({rootObject.DeliveryWorkloadThresholdValueDangerBelow}%) and Warning Percentage({rootObject.DeliveryWorkloadThresholdValueLastWarningPercentEndLimit}%)");
                    return false;
                }
                if (obj < rootObject.DeliveryWorkloadThresholdValueDangerBelow)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't lower than Danger Below({rootObject.DeliveryWorkloadThresholdValueDangerBelow}%)");
                    return false;
                }
                if (obj < rootObject.DeliveryWorkloadThresholdValueLastWarningPercentEndLimit)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't lower than Warning Percentage({rootObject.DeliveryWorkloadThresholdValueLastWarningPercentEndLimit}%)");
                    return false;
                }
                // Strict, so a DangerAbove equal to SuccessEnd fails, exactly as in the kitchen
                // rule.
                if (obj <= rootObject.DeliveryWorkloadThresholdValueSuccessEndLimit)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't lower than or equal Success Percentage({rootObject.DeliveryWorkloadThresholdValueSuccessEndLimit}%)");
                    return false;
                }
                return true;
            })
            .WithMessage("{PropertyName} {Message}.");

            // Start ≥ DangerBelow and strictly below FirstWarningEnd. This is the only rule that
            // catches a reversed first warning band for delivery.
            RuleFor(x => x.DeliveryWorkloadThresholdValueFirstWarningPercentStartLimit)
               .Must((rootObject, obj, context) =>
           {
               if (obj < rootObject.DeliveryWorkloadThresholdValueDangerBelow && obj >= rootObject.DeliveryWorkloadThresholdValueFirstWarningPercentEndLimit)
               {
                   context.MessageFormatter.AppendArgument("Message", $"mustn't lower than Danger Percentage({rootObject.DeliveryWorkloadThresholdValueDangerBelow}%) and mustn't higher than or equal Warning Percentage({rootObject.DeliveryWorkloadThresholdValueFirstWarningPercentEndLimit}%)");
                   return false;
               }
               if (obj < rootObject.DeliveryWorkloadThresholdValueDangerBelow)
               {
                   context.MessageFormatter.AppendArgument("Message", $"mustn't lower than Danger Percentage({rootObject.DeliveryWorkloadThresholdValueDangerBelow}%)");
                   return false;
               }
               if (obj >= rootObject.DeliveryWorkloadThresholdValueFirstWarningPercentEndLimit)
               {
                   context.MessageFormatter.AppendArgument("Message", $"mustn't higher than or equal Warning Percentage({rootObject.DeliveryWorkloadThresholdValueFirstWarningPercentEndLimit}%)");
                   return false;
               }
               return true;
           })
           .WithMessage("{PropertyName} {Message}.");

            // Strictly below LastWarningStart and at most SuccessStart. No check against
            // FirstWarningStart is made here.
            RuleFor(x => x.DeliveryWorkloadThresholdValueFirstWarningPercentEndLimit)
                .Must((rootObject, obj, context) =>
            {
                if (obj >= rootObject.DeliveryWorkloadThresholdValueLastWarningPercentStartLimit && obj > rootObject.DeliveryWorkloadThresholdValueSuccessStartLimit)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't higher than or equal Warning Percentage({rootObject.DeliveryWorkloadThresholdValueLastWarningPercentStartLimit}%) and mustn't higher than Success Percentage({rootObject.DeliveryWorkloadThresholdValueSuccessStartLimit}%)");
                    return false;
                }
                if (obj >= rootObject.DeliveryWorkloadThresholdValueLastWarningPercentStartLimit)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't higher than or equal Warning Percentage({rootObject.DeliveryWorkloadThresholdValueLastWarningPercentStartLimit}%)");
                    return false;
                }
                // Equality with SuccessStart passes, so the first warning band may end where the
                // success band begins.
                if (obj > rootObject.DeliveryWorkloadThresholdValueSuccessStartLimit)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't higher than Success Percentage({rootObject.DeliveryWorkloadThresholdValueSuccessStartLimit}%)");
                    return false;
                }
                return true;
            })
            .WithMessage("{PropertyName} {Message}.");

            // Strictly below LastWarningEnd, and at least SuccessEnd.
            RuleFor(x => x.DeliveryWorkloadThresholdValueLastWarningPercentStartLimit)
                .Must((rootObject, obj, context) =>
            {
                // Joint failure needs LastWarningEnd to be below SuccessEnd, meaning the upper
                // bands are out of order.
                if (obj >= rootObject.DeliveryWorkloadThresholdValueLastWarningPercentEndLimit && obj < rootObject.DeliveryWorkloadThresholdValueSuccessEndLimit)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't higher than or equal Warning Percentage({rootObject.DeliveryWorkloadThresholdValueLastWarningPercentEndLimit}%) and mustn't lower than Success Percentage({rootObject.DeliveryWorkloadThresholdValueSuccessEndLimit}%)");
                    return false;
                }
                if (obj >= rootObject.DeliveryWorkloadThresholdValueLastWarningPercentEndLimit)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't higher than or equal Warning Percentage({rootObject.DeliveryWorkloadThresholdValueLastWarningPercentEndLimit}%)");
                    return false;
                }
                if (obj < rootObject.DeliveryWorkloadThresholdValueSuccessEndLimit)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't lower than Success Percentage({rootObject.DeliveryWorkloadThresholdValueSuccessEndLimit}%)");
                    return false;
                }
                return true;
            })
            .WithMessage("{PropertyName} {Message}.");

            // Strictly above LastWarningStart and at most DangerAbove. Equal to DangerAbove
            // passes.
            RuleFor(x => x.DeliveryWorkloadThresholdValueLastWarningPercentEndLimit)
                .Must((rootObject, obj, context) =>
            {
                if (obj <= rootObject.DeliveryWorkloadThresholdValueLastWarningPercentStartLimit && obj > rootObject.DeliveryWorkloadThresholdValueDangerAbove)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't lower than or equal Warning Percentage({rootObject.DeliveryWorkloadThresholdValueLastWarningPercentStartLimit}%) and mustn't higher than Danger Above({rootObject.DeliveryWorkloadThresholdValueDangerAbove}%)");
                    return false;
                }
                if (obj <= rootObject.DeliveryWorkloadThresholdValueLastWarningPercentStartLimit)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't lower than or equal Warning Percentage({rootObject.DeliveryWorkloadThresholdValueLastWarningPercentStartLimit}%)");
                    return false;
                }
                // Same limit the DangerAbove rule enforces from its side, with both accepting
                // equality.
                if (obj > rootObject.DeliveryWorkloadThresholdValueDangerAbove)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't higher than Danger Above({rootObject.DeliveryWorkloadThresholdValueDangerAbove}%)");
                    return false;
                }
                return true;
            })
            .WithMessage("{PropertyName} {Message}.");

            // At most SuccessEnd and at least FirstWarningEnd. Equal values pass, so the success
            // band can be a single value.
            RuleFor(x => x.DeliveryWorkloadThresholdValueSuccessStartLimit)
                .Must((rootObject, obj, context) =>
            {
                // Joint branch first, then each limit alone, matching the kitchen SuccessStart
                // rule.
                if (obj > rootObject.DeliveryWorkloadThresholdValueSuccessEndLimit && obj < rootObject.DeliveryWorkloadThresholdValueFirstWarningPercentEndLimit)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't higher than Success Percentage({rootObject.DeliveryWorkloadThresholdValueSuccessEndLimit}%) and mustn't lower than Warning Percentage({rootObject.DeliveryWorkloadThresholdValueFirstWarningPercentEndLimit}%)");
                    return false;
                }
                if (obj > rootObject.DeliveryWorkloadThresholdValueSuccessEndLimit)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't higher than Success Percentage({rootObject.DeliveryWorkloadThresholdValueSuccessEndLimit}%)");
                    return false;
                }
                if (obj < rootObject.DeliveryWorkloadThresholdValueFirstWarningPercentEndLimit)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't lower than Warning Percentage({rootObject.DeliveryWorkloadThresholdValueFirstWarningPercentEndLimit}%)");
                    return false;
                }
                return true;
            })
            .WithMessage("{PropertyName} {Message}.");

            // Strictly below DangerAbove and at most LastWarningStart. With DangerAbove 100 and
            // LastWarningStart 80, values up to 80 pass.
            RuleFor(x => x.DeliveryWorkloadThresholdValueSuccessEndLimit)
                .Must((rootObject, obj, context) =>
            {
                if (obj >= rootObject.DeliveryWorkloadThresholdValueDangerAbove && obj > rootObject.DeliveryWorkloadThresholdValueLastWarningPercentStartLimit)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't higher than or equal Danger Above({rootObject.DeliveryWorkloadThresholdValueDangerAbove}%) and mustn't higher than Warning Percentage({rootObject.DeliveryWorkloadThresholdValueLastWarningPercentStartLimit}%)");
                    return false;
                }
                if (obj >= rootObject.DeliveryWorkloadThresholdValueDangerAbove)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't higher than or equal Danger Above({rootObject.DeliveryWorkloadThresholdValueDangerAbove}%)");
                    return false;
                }
                // Equal to LastWarningStart passes, the counterpart of the delivery
                // LastWarningStart rule rejecting only a start below SuccessEnd.
                if (obj > rootObject.DeliveryWorkloadThresholdValueLastWarningPercentStartLimit)
                {
                    context.MessageFormatter.AppendArgument("Message", $"mustn't higher than Warning Percentage({rootObject.DeliveryWorkloadThresholdValueLastWarningPercentStartLimit}%)");
                    return false;
                }
                // Reached only when SuccessEnd respects both upper limits; the lower side is
                // checked by the SuccessStart rule.
                return true;
            })
            .WithMessage("{PropertyName} {Message}.");
        }
    }
}
