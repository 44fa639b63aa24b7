// Part of the SqlClient stand-in: in a project that references 007 (Alias.props), SqlClient's type names
// mean the stand-in's types compiled into 007, which System.Data's would otherwise make ambiguous.
extern alias DatabaseManagement;

global using SqlParameter = DatabaseManagement::System.Data.SqlClient.SqlParameter;
global using SqlException = DatabaseManagement::System.Data.SqlClient.SqlException;
