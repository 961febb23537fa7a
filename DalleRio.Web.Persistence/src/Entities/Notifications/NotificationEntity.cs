/*
 * Persisted notification that links to its message and to an employee, and registers an AutoMapper
 * map that fills the view model's title, message, link and type from the linked message.
 */
using AutoMapper;
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Resources.Notification;
using DalleRio.Web.Domain.Models.Views;

namespace DalleRio.Web.Persistence.Entities.Notifications
{
    public class NotificationEntity : Notification, IMap<NotificationViewModel>, IMap<Notification>
    {
        public NotificationMessageEntity NotificationMessage { get; set; }
        public EmployeeEntity Employee { get; set; }

        /// <summary>
        /// The four mapped fields are read through the NotificationMessage navigation rather than
        /// the notification itself, so that message must be loaded or projected for them to carry
        /// values.
        /// </summary>
        void IMap<NotificationViewModel>.Map(Profile profile)
        {
            profile.CreateMap<NotificationEntity, NotificationViewModel>()
                .ForMember(m => m.Title, opt => opt.MapFrom(i => i.NotificationMessage.Title))
                .ForMember(m => m.Message, opt => opt.MapFrom(i => i.NotificationMessage.Message))
                .ForMember(m => m.Link, opt => opt.MapFrom(i => i.NotificationMessage.Link))
                .ForMember(m => m.Type, opt => opt.MapFrom(i => i.NotificationMessage.Type));
        }
    }
}
