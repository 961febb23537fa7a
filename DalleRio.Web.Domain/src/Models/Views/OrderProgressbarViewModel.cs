/*
 * Positional record holding a progress bar's span, color, percent and time.
 */
using System;

namespace DalleRio.Web.Domain.Models.Views;

public record OrderProgressbarViewModel(DateTime StartAt, DateTime EndAt, string Color, double Percent, TimeSpan Time);
