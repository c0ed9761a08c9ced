#pragma warning disable 1591

#region Designer generated code

namespace protocolAccount {

}

#endregion Designer generated code
