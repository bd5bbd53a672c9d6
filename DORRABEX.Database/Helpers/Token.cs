using Newtonsoft.Json;

namespace DORRABEX.Database.Helpers
{
}
