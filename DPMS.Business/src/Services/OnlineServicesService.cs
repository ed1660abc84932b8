/*
 * Pre-registers a patient with the online services API by copying patient, responsible-party and
 * office details into a registration model and posting it. Office values come from TConfig.Current
 * and the pre-registration link from appSettings, both read at call time. The endpoint comes from
 * IApiEndpointService. Only the HTTP status is reported back: the response body is ignored, and
 * network errors from PostAsync are not caught here.
 */
using DPMS.Business.Extensions;
using DPMS.Business.Maint;
using DPMS.Business.Personal;
using System;
using System.Configuration;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace DPMS.Business.Services
{
    public class OnlineServicesService : IOnlineServicesService
    {
        private readonly IApiEndpointService _apiConnectionService;
        public OnlineServicesService(IApiEndpointService apiConnectionService)
        {
            _apiConnectionService = apiConnectionService;
        }

        public async Task<bool> PreRegister(TPat patient, TBillParty responsibleParty)
        {
            var preRegistrationUrl = ConfigurationManager.AppSettings.Get("PreRegistrationURL");
            var officeWebsite = TConfig.Current.ConfigOfficeWebsite;
            // OfficePhone rewrites ten consecutive digits such as 5551234567 as (555) 123-4567. A
            // value with no run of ten digits, such as one already formatted, is left unchanged.
            var model = new OnlineServicesRegistrationModel
            {
                FamilyId = responsibleParty.BillPartyNumber,
                PatientFirstName = patient.PatsFirstName,
                PatientId = patient.PatsNumber,
                PatientLastName = patient.PatsLastName,
                RegistrationEmailAddress = responsibleParty.BillPartyEMail,
                ResponsiblePartyFirstName = responsibleParty.BillPartyFirstName,
                ResponsiblePartyLastName = responsibleParty.BillPartyLastName,
                OfficeId = TConfig.Current.OfficeId,
                HeaderImage = TConfig.Current.HeaderImageURLForRegistrationEmail,
                OfficeAddress1 = TConfig.Current.ConfigOfficeAddress1,
                OfficeAddress2 = TConfig.Current.ConfigOfficeAddress2,
                OfficeName = TConfig.Current.ConfigOfficeName,
                OfficePhone = Regex.Replace(TConfig.Current.ConfigOfficePhone, @"(\d{3})(\d{3})(\d{4})", "($1) $2-$3"),
                OfficeWebsite = officeWebsite,
                PreRegistrationUrl = preRegistrationUrl
            };
            var uri = _apiConnectionService.OnlineServices_PreRegister();
            // The Uri is turned back into a string for PostAsync, and the request body comes from
            // the AsJson extension on the model.
            var result = await AppInfo.HttpClient.PostAsync($"{uri}", model.AsJson());

            // True means a 2xx response; any other status gives false rather than throwing.
            return result.IsSuccessStatusCode;
        }
    }

    /// <summary>
    /// Fields posted as the pre-registration request body; OnlineServicesService fills every
    /// property from the patient, responsible party and office configuration.
    /// </summary>
    public class OnlineServicesRegistrationModel
    {
        public string RegistrationEmailAddress { get; set; }
        public int FamilyId { get; set; }
        public string ResponsiblePartyLastName { get; set; }
        public string ResponsiblePartyFirstName { get; set; }
        public int PatientId { get; set; }
        public string PatientLastName { get; set; }
        public string PatientFirstName { get; set; }
        public int OfficeId { get; set; }
        public string HeaderImage { get; set; }
        public string OfficeName { get; set; }
        public string OfficeAddress1 { get; set; }
        public string OfficeAddress2 { get; set; }
        public string OfficePhone { get; set; }
        public string OfficeWebsite { get; set; }
        public string PreRegistrationUrl { get; set; }
    }
}
