/*
 * Exposes a REST API over the Algorithms table, secured by JWT bearer authentication. Successful
 * reads wrap their data in a ResponseModel with Status "True", and failures return a Response with
 * Status "False" or "Error". Creating an algorithm takes a multipart form: the upload service
 * validates the file's structure, stores the file and returns a path, and that path is saved on
 * the new row as FileSrc. Deleting hands FileSrc back to the same service to remove the stored
 * file, and the row is removed only when that call does not report "error".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.JwtBearer;
using WebAppMVC.Infrastructure.Database;
using WebAppMVC.Services.Abstraction;
using WebAppZalteren.Models;
using Microsoft.Extensions.Logging;
using WebAppMVC.Services;
using WebAppMVC.Models;
using System.Net;
using WebAppMVC.Models.Viewmodels.ResponseAPI;

namespace WebAppZalteren.Controllers.ApiController
{
    /// <summary>
    /// The class-level JWT scheme applies to every action; the per-action role requirements and
    /// AllowAnonymous narrow or lift it.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    [Authorize(AuthenticationSchemes =JwtBearerDefaults.AuthenticationScheme)]
    public class AlgorithmsController : ControllerBase
    {
        private readonly WebDbContext _context;
        private IFileUploadService _uploadService;
        private ILogger<AlgorithmsController> _logger;

        public AlgorithmsController(WebDbContext context, IFileUploadService uploadService, ILogger<AlgorithmsController> logger)
        {
            _context = context;
            _uploadService= uploadService;
            _logger= logger;
        }

        // GET: api/Algorithms
        [HttpGet]
        [AllowAnonymous]
        [ProducesResponseType(typeof(ResponseModel<List<Algorithms>>), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(Response), (int)HttpStatusCode.NotFound)]
        public async Task<ActionResult<IEnumerable<Algorithms>>> Get()
        {
          // When the DbSet property is null, this returns a 404 with Status "False" instead of
          // throwing.
          if (_context.Algorithms == null)
          {
              return NotFound(new Response { Status = "False", Message = "Algorithms not exist in database" });
          }
            // Loads the whole table without paging, so an empty table gives a 200 with an empty
            // list.
            var algorithms = await _context.Algorithms.ToListAsync();
            return Ok(new ResponseModel<List<Algorithms>> { Status = "True", Body = algorithms});
        }

        /// <summary>
        /// The caller must be in the UserRole or Admin role, on top of the class-level JWT scheme.
        /// </summary>
        [HttpGet("{id}")]
        [Authorize(Roles = "UserRole,Admin")]
        [ProducesResponseType(typeof(ResponseModel<Algorithms>), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(Response), (int)HttpStatusCode.NotFound)]
        public async Task<ActionResult<Algorithms>> Get(int id)
        {
          if (_context.Algorithms == null)
          {
              return NotFound(new Response { Status = "False", Message = "Algorithms not exist in database" });
          }
            // FindAsync looks up the entity by primary key and checks already tracked entities
            // before it queries the database.
            var algorithms = await _context.Algorithms.FindAsync(id);

            if (algorithms == null)
            {
                return NotFound(new Response { Status = "False", Message = "Algorithm with given ID not exist in database" });
            }

            return Ok(new ResponseModel<Algorithms> { Status = "True", Body = algorithms });
        }


        [HttpPost()]
        [Authorize(Roles = "Admin")]
        [Consumes("multipart/form-data")]
        [ProducesResponseType(typeof(Response), (int)HttpStatusCode.BadRequest)]
        [ProducesResponseType(typeof(Response), (int)HttpStatusCode.InternalServerError)]
        public async Task<ActionResult> Post([FromForm] AlgorithmsDTO algorithms)
        {
            try
            {
                // Rejects the upload before anything is written to storage when the service
                // reports a bad structure.
                var validation = _uploadService.FileStructureValidation(algorithms.File);
                if (validation == false)
                {
                    return BadRequest(new Response { Status = "False", Message = "Bad Structure in file"});
                }

                // The algorithm name goes to the upload service together with the file; an empty
                // string back signals that saving failed.
                var filepath = await _uploadService.FileUploadAsync(algorithms.File, algorithms.Name);
                if (filepath == "")
                {
                    _uploadService.DeleteFile(filepath);
                    return BadRequest(new Response { Status = "False", Message = "Cant save extracted file"});
                }

                // FileSrc keeps the stored path so that Delete can later pass it to DeleteFile.
                var algorithmDatabase = new Algorithms()
                {
                    Name = algorithms.Name,
                    Description = algorithms.Description,
                    AlgStructureId = algorithms.AlgStructureId,
                    FileSrc = filepath,
                    File = algorithms.File
                };
                  
                _context.Algorithms.Add(algorithmDatabase);
                await _context.SaveChangesAsync();
                // The Location header points at Get(id) using the Id the database assigned during
                // SaveChangesAsync; the response body is the submitted DTO.
                return CreatedAtAction(nameof(Get), new { id = algorithmDatabase.Id }, algorithms);
            }
            catch (Exception ex)
            {
                // Any exception from validation, upload or saving becomes a generic 500, and the
                // details go only to the log.
                _logger.LogError("Chyba při ukladani: {exception}, {algorithms}", ex, algorithms);
                return StatusCode(500, new Response { Status = "Error", Message = "Internal Server Error" });
            }
        }


        // DELETE: api/Algorithms/5
        [HttpDelete("{id}")]
        [Authorize(Roles = "Admin")]
        [ProducesResponseType(typeof(Response), (int)HttpStatusCode.NotFound)]
        [ProducesResponseType(typeof(Response), (int)HttpStatusCode.InternalServerError)]
        public async Task<IActionResult> Delete(int id)
        {
            try
            {
                if (_context.Algorithms == null)
                {
                    return NotFound(new Response { Status = "False", Message = "Algorithms table in database is clear" });
                }
                var algorithms = await _context.Algorithms.FindAsync(id);
                if (algorithms == null)
                {
                    return NotFound(new Response { Status = "False", Message = "Algorithm with given ID not exist" });
                }

                // The file is removed before the row; the returned string is either "error" or a
                // message that is logged on success.
                var result = _uploadService.DeleteFile(algorithms.FileSrc);

                // On "error" the row is kept and a 500 is returned, so the record still holds its
                // FileSrc.
                if (result != "error")
                {
                    _context.Algorithms.Remove(algorithms);
                    await _context.SaveChangesAsync();
                    _logger.LogInformation(result);
                    return NoContent();
                }
                return StatusCode(500, new Response { Status = "Error", Message = "Internal Server Error" });

            }
            catch (Exception ex)
            {
                _logger.LogError("Error in deleting: {exception}", ex);
                return StatusCode(500, new Response { Status = "Error", Message = "Internal Server Error" });
            }
        }

        /// <summary>
        /// Returns false when the DbSet is null, through the null-conditional call and
        /// GetValueOrDefault.
        /// </summary>
        private bool AlgorithmsExists(int id)
        {
            return (_context.Algorithms?.Any(e => e.Id == id)).GetValueOrDefault();
        }
    }
}
