using System;
using System.Collections.Generic;
using System.ServiceModel;
using VallaLio.Seed.NLayer.Data;
using VallaLio.Seed.NLayer.ExceptionHandling;


namespace VallaLio.Solution.SmartLoyalty.Service.MktCampaignContext
{
    /// <summary>
    /// Has no [ServiceContract], so it is used in-process only. An instance of it is passed into
    /// the IMktCampaingActionSendMail methods.
    /// </summary>
    public interface IMktCampaignApplicationService
    {

        #region Campaign
        /// <summary>
        /// Método para agregar Campañas
        /// </summary>
        MktCampaignDto AddMktCampaign(MktCampaignDto campaignInfo);

        /// <summary>
        /// Método para modificar Campañas
        /// </summary>
        MktCampaignDto UpdateMktCampaign(MktCampaignDto campaignInfo);

        /// <summary>
        /// Método para modificar Acciones
        /// </summary>
        MktActionDto UpdateMktAction(MktActionDto actionInfo);

        /// <summary>
        /// Método para activar Acciones
        /// </summary>
        MktActionDto ActivateMktAction(int id, int campaignId, TimeSpan? timeSpan = null);

        /// <summary>
        /// Método para desactivar Acciones
        /// </summary>
        MktActionDto DeactivateMktAction(int id, string notes);

        /// <summary>
        /// Método para obtener Campañas
        /// </summary>
        MktCampaignDto GetMktCampaign(int mktCampaignId);

        /// <summary>
        /// Método para contar campañas
        /// </summary>
        int CountMktCampaign(FilterInfo filterInfo = null);

        /// <summary>
        /// Método para consultar campaña 
        /// </summary>
        ICollection<MktCampaignDto> QueryMktCampaign(int pageIndex, int pageSize, ICollection<SortInfo> sortInfo, FilterInfo filterInfo = null);

        /// <summary>
        /// Método para consultar acción
        /// </summary>
        MktActionDto GetMktAction(int id);

        /// <summary>
        /// Returns the interface, so callers see only Message, SelectorId and UrlAction.
        /// </summary>
        IMktPushMessageAction GetPushMessageAction(int id);

        /// <summary>
        /// Método para enviar email a campaña
        /// </summary>
        void SendEmailToCampaing(int campaignId, int actionId);

        /// <summary>
        /// Método para enviar email de prueba
        /// </summary>
        string SendEmailTest(string mail, string pathImg, string subject, string nameCampaing, string nameGroup);

        /// <summary>
        /// Método para crear los contactos
        /// </summary>
        void CreateContacts(string providerActionId, string groupName, string groupsId, int processNumber, bool mailBySmartLoyalty = true);

        /// <summary>
        /// Método para confirmar la accion despues de mandar los mail
        /// </summary>
        void ConfirmAction(string providerActionId, string groupId);

        /// <summary>
        /// With the defaults, processNumber is 0, the task is not a confirm task, and mail goes by
        /// SmartLoyalty, the same default as CreateContacts.
        /// </summary>
        void CreateNextTask(string providerActionId, string groupName, string groupId, int processNumber = 0, bool isConfirmTask = false, bool isMailBySmartLoyalty = true);

        /// <summary>
        /// Returns void, so a failed check can only be reported by throwing. actionId may be left
        /// null.
        /// </summary>
        void MktCampaignProgrammingValidate(MktCampaignDto mktCampaignDto, int? actionId = null);
        #endregion campaign

    }
}
