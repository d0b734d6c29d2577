/*
 * Runs one service command through the provider's proxy and turns its outcome into a TResponse,
 * trying up to three times. Each pass opens a process log, fetches the proxy and calls the
 * subclass's RunCommand. An exception is logged, the log is closed, and the outer catch blocks map
 * the exception type to a response code. Only endpoint-not-found and message-security failures
 * replace the proxy and try again; every other outcome ends the loop. When there is no command
 * result, the response is built from the collected status and business entries.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using VallaLio.Seed.NLayer.ExceptionHandling;
using System.ServiceModel;
using System.ServiceModel.Security;
using VallaLio.Solution.SmartLoyalty.Service.Response;

namespace VallaLio.Solution.SmartLoyalty.Service.RunQuery
{
    /// <summary>
    /// Esta clase se debe heredar en todas las tareas que se quieran ejecutar contra un repositorio soportado.
    /// Recoge los fallos más habituales y devueve la respuesta en consecuencia.
    /// </summary>
    internal abstract class RunServerQuery<TSvc, TISvc, TResponse>
        where TSvc : InteropProxy<TISvc>, new()
        where TISvc : class
        where TResponse : BaseResponse, new()
    {
        /// <summary>
        /// Esta sería la función principal para relanzar una vez más una consulta si esta ha fallado.
        /// </summary>
        /// <param name="serviceProvider">Proveedor del servicio</param>
        /// <returns></returns>
        public TResponse Run(BaseServiceProvider serviceProvider, params object[] args)
        {
            // Start empty and null so that, if nothing sets them, the BaseResponse setters supply
            // an empty business list and an Ok status.
            ResponseData[] businessData = new ResponseData[0];
            ResponseData responseData = null;
            TResponse result = null;

            // Passes are counted from 1 so the i == 3 checks below mark the last try. For example,
            // endpoint not found on passes 1 and 2 renews the proxy twice, and on pass 3 returns
            // the endpoint-not-found code.
            for (var i = 1; i <= 3; i++)
            {
                try
                {
                    var serviceLogProcess =
                        serviceProvider.BeginProcessLog(string.Format("Run Command: {0}", GetType().FullName));
                    serviceProvider.InfoLog(string.Format("Loop: {0}", i));
                    try
                    {
                        var proxy = serviceProvider.GetProxy<TSvc, TISvc>();
                        // A missing proxy is reported as a not-initialized code without calling
                        // the command, and the loop still ends.
                        if (proxy == null)
                        {
                            var r = Code.CodeConst.ResponseCode.ServiceNotInitializedException;
                            responseData = new ResponseData
                            {
                                Code = r.Code,
                                Message = r.Description
                            };
                        }
                        else
                        {
                            // RunCommand may return null; the result is then built after the loop
                            // with an Ok status and an empty business list.
                            result = RunCommand(proxy, args);
                        }
                        // Success and the not-initialized case both stop here; retries only come
                        // from the catch blocks below.
                        break;
                    }
                    catch (Exception e)
                    {
                        serviceProvider.ErrorLog(e);
                        // Rethrowing hands the exception to the outer catch blocks after it is
                        // logged, and the finally block still closes the process log.
                        throw;
                    }
                    finally
                    {
                        serviceProvider.EndProcessLog(serviceLogProcess);
                    }
                }
                catch (BusinessRulesException e)
                {
                    // Business-rule failures leave responseData null, so the built response
                    // carries an Ok status together with the report entries.
                    businessData = e.Report.Select(r => new ResponseData { Code = r.Code, Message = r.Message }).ToArray();
                    break;
                }
                catch (CryptographicException)
                {
                    var r = Code.CodeConst.ResponseCode.CryptographicException;
                    responseData = new ResponseData
                    {
                        Code = r.Code,
                        Message = r.Description
                    };
                    break;
                }
                catch (InvalidOperationException)
                {
                    // ObjectDisposedException derives from InvalidOperationException, so using a
                    // disposed proxy also lands here.
                    var r = Code.CodeConst.ResponseCode.InvalidOperationException;
                    responseData = new ResponseData
                    {
                        Code = r.Code,
                        Message = r.Description
                    };
                    break;
                }
                catch (EndpointNotFoundException)
                {
                    if (i == 3)
                    {
                        var r = Code.CodeConst.ResponseCode.EndpointNotFoundException;
                        responseData = new ResponseData
                        {
                            Code = r.Code,
                            Message = r.Description
                        };
                        break;
                    }
                    // A fresh proxy is created before the next pass, and the loop then repeats
                    // with the new one.
                    serviceProvider.NewProxy<TSvc, TISvc>();
                }
                catch (ProtocolException)
                {
                    var r = Code.CodeConst.ResponseCode.ProtocoloException;
                    responseData = new ResponseData
                    {
                        Code = r.Code,
                        Message = r.Description
                    };
                    break;
                }
                catch (SecurityNegotiationException)
                {
                    var r = Code.CodeConst.ResponseCode.SecurityNegotiationException;
                    responseData = new ResponseData
                    {
                        Code = r.Code,
                        Message = r.Description
                    };
                    break;
                }
                catch (MessageSecurityException)
                {
                    if (i == 3)
                    {
                        var r = Code.CodeConst.ResponseCode.MessageSecurityException;
                        responseData = new ResponseData
                        {
                            Code = r.Code,
                            Message = r.Description
                        };
                        break;
                    }
                    serviceProvider.NewProxy<TSvc, TISvc>();
                }
                catch (ServiceActivationException)
                {
                    var r = Code.CodeConst.ResponseCode.ServiceActivationException;
                    responseData = new ResponseData
                    {
                        Code = r.Code,
                        Message = r.Description
                    };
                    break;
                }
                catch (Exception e)
                {
                    // Any other exception gets the general failure code, with the exception type
                    // name and message appended: the description, a newline, then
                    // "[TimeoutException]: message".
                    var r = Code.CodeConst.ResponseCode.Fail;
                    responseData = new ResponseData
                    {
                        Code = r.Code,
                        Message = r.Description + "\n" + "[" + e.GetType().Name + "]: " + e.Message
                    };
                    break;
                }
            }

            // This is set only when RunCommand returned a non-null value; otherwise the response
            // comes from the collected entries.
            if (result == null)
            {
                result = new TResponse { Business = businessData, Response = responseData };
            }

            return result;
        }

        /// <summary>
        /// Esta función debe contener el código para ejecutar. Nunca debe incluir try-catch.
        /// Esta función debe usar el proxy en vez de llamar al SvcProvider.GetProxy()
        /// </summary>
        /// <param name="service">Proxy al que se llamará</param>
        protected abstract TResponse RunCommand(TSvc service, params object[] args);
    }
}
