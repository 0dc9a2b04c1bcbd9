global using System;
global using System.Threading.Tasks;
global using Newtonsoft.Json;
global using Newtonsoft.Json.Converters;
global using System.Collections.Generic;
global using ACL.API;
global using ACL.API.JsonApiClient;
