using System;
using System.Collections.Generic;
using System.ServiceModel;
using VallaLio.Seed.NLayer.Data;
using VallaLio.Seed.NLayer.ExceptionHandling;
using VallaLio.Solution.SmartLoyalty.Service.CustomerContext;

namespace VallaLio.Solution.SmartLoyalty.Service.MktNotificationContext
{
    /// <summary>
    /// Internal and without [ServiceContract], so it is not published by WCF and not visible
    /// outside this assembly. Templates are found by int id, while customer notifications are
    /// listed by customer Guid.
    /// </summary>
    internal interface IMktNotificationApplicationService
    {
        #region Notification

        /// <summary>
        /// Método para agregar una Notificacion
        /// </summary>
        MktNotificationTemplateDto AddMktNotification(MktNotificationTemplateDto NotificationInfo);

        /// <summary>
        /// Método para modificar una Notificacion
        /// </summary>
        MktNotificationTemplateDto UpdateMktNotification(MktNotificationTemplateDto NotificationInfo);

        /// <summary>
        /// Método para obtener una Notificacion
        /// </summary>
        MktNotificationTemplateDto GetMktNotification(int mktNotificationTemplateId);
        #endregion Notification

        #region Customer Notification
        /// <summary>
        /// Método para agregar una Notificacion
        /// </summary>
        CustomerWebNotificationDto AddCustomerNotification(CustomerWebNotificationDto customerWebNotificationInfo);

        ICollection<CustomerWebNotificationDto> GetCustomerWebNotification(Guid customerId);
        #endregion Customer Notification
    }
}
