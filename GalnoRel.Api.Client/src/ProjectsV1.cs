/*
 * Exposes the project endpoints of the same web API as typed async methods over a shared Client.
 * The methods build their URL from the "/V1/Projects/" prefix plus an endpoint name and query
 * values, await the matching Client call, and either unwrap BaseResponse.Result, return a
 * PageableResponse as is, or return nothing.
 */
namespace GalnoRel.Api.Client.Classes
{
	public class ProjectsV1
	{
    private readonly Client Client;
    private readonly string Path;

    public ProjectsV1(Client client)
    {
        // Failing here on a null client keeps every later call from reaching a missing transport.
        this.Client = client ?? throw new System.ArgumentNullException("client");
        Path = "/V1/Projects/";
    }

		public async System.Threading.Tasks.Task<int> CreatePrehireAssessment(GalnoRel.Dto.GenerateProjectPreHireAssessmentDto body)
		{
			// The response wraps a bare int, and Result is returned as the method's value.
			var result = await Client.Post<GalnoRel.Dto.BaseResponse<int>>(Path + "CreatePrehireAssessment", body);
			return result.Result;
		}
      
		public async System.Threading.Tasks.Task<GalnoRel.Dto.PageableResponse<GalnoRel.Dto.ProjectProductDto>> ListProducts(int projectId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
		{
			// The projectId goes in the route string, and the optional query arguments are handed
			// to Client.Get separately.
			return await Client.Get<GalnoRel.Dto.PageableResponse<GalnoRel.Dto.ProjectProductDto>>(Path + "ListProducts?projectId=" + projectId, true, select, filter, orderBy, skip, top);
		}
      
		public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ProjectJobDto>> ListJobs(int projectId)
		{
			var result = await Client.Get<GalnoRel.Dto.BaseResponse<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ProjectJobDto>>>(Path + "ListJobs?projectId=" + projectId);
			return result.Result;
		}
      
		public async System.Threading.Tasks.Task DeleteJob(int? projectJobId = null)
		{
			// A null projectJobId sends "DeleteJob?projectJobId=" with an empty value rather than
			// leaving out the key.
			await Client.Delete(Path + "DeleteJob?projectJobId=" + projectJobId);
		}
      
		public async System.Threading.Tasks.Task<GalnoRel.Dto.ProjectJobDto> GetJob(int projectJobId)
		{
			var result = await Client.Get<GalnoRel.Dto.BaseResponse<GalnoRel.Dto.ProjectJobDto>>(Path + "GetJob?projectJobId=" + projectJobId);
			return result.Result;
		}
      
		public async System.Threading.Tasks.Task<GalnoRel.Dto.ProjectJobDto> UpsertJob(GalnoRel.Dto.ProjectJobDto body)
		{
			// Returns the job from the response Result, not the object that was sent.
			var result = await Client.Post<GalnoRel.Dto.BaseResponse<GalnoRel.Dto.ProjectJobDto>>(Path + "UpsertJob", body);
			return result.Result;
		}
      
		public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ProjectProductDto>> UpdateProducts(GalnoRel.Dto.UpdateProjectProductDto body)
		{
			var result = await Client.Post<GalnoRel.Dto.BaseResponse<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ProjectProductDto>>>(Path + "UpdateProducts", body);
			return result.Result;
		}
      
		public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ProjectUserRankDto>> MatchProjectJobToUsers(GalnoRel.Dto.RequestProjectMatchDto body)
		{
			var result = await Client.Post<GalnoRel.Dto.BaseResponse<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ProjectUserRankDto>>>(Path + "MatchProjectJobToUsers", body);
			return result.Result;
		}
      
		public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ProjectDto>> Upsert(GalnoRel.Dto.ProjectDto[] body)
		{
			var result = await Client.Post<GalnoRel.Dto.BaseResponse<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ProjectDto>>>(Path + "Upsert", body);
			return result.Result;
		}
      
		public async System.Threading.Tasks.Task Delete(GalnoRel.Dto.ProjectDto[] body)
		{
			// The projects go in the request body. DeleteByIds below sends a single id in the
			// query string instead.
			await Client.Delete(Path + "Delete", body);
		}
      
		public async System.Threading.Tasks.Task DeleteByIds(int? id = null)
		{
			await Client.Delete(Path + "DeleteByIds?id=" + id);
		}
      
		public async System.Threading.Tasks.Task<GalnoRel.Dto.ProjectDto> Get(int id)
		{
			var result = await Client.Get<GalnoRel.Dto.BaseResponse<GalnoRel.Dto.ProjectDto>>(Path + "Get?id=" + id);
			return result.Result;
		}
      
		public async System.Threading.Tasks.Task<GalnoRel.Dto.PageableResponse<GalnoRel.Dto.ProjectDto>> List(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
		{
			// The route has no query string, so the list options reach the request only through
			// the Client.Get arguments.
			return await Client.Get<GalnoRel.Dto.PageableResponse<GalnoRel.Dto.ProjectDto>>(Path + "List", true, select, filter, orderBy, skip, top);
		}
	}
}
